/*
 * Lists a device's key cards in a grid, saves edits to them and sends the saved cards to one
 * device or to every device on a BackgroundWorker. Picking a device, or a DeviceSelected set
 * before Load, runs RefreshGrid: it loads the cards twice, once for binding through BS and once as
 * a baseline. Save waits for the grid edit to end, compares the rows with the baseline by key
 * fields and updates every row before reloading. Send sets taskState, disables the buttons and
 * runs the worker. Its progress adds text to lblText, and the completed handler turns the buttons
 * back on and shows the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using TorvoVel.BLL.Cntrls;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls.Filter;
using PWComunications;

namespace TorvoVel.UI.Forms
{
    public class frmKeyCardsPW : TorvoVel.UI.CommonForms.BaseForm
    {
        public frmKeyCardsPW()
        {
            InitializeComponent();
        }
        #region fild
        /// <summary>
        /// Public so that a caller can set it before the form loads; the Load handler then treats
        /// it as picked.
        /// </summary>
        public vwDevice DeviceSelected = null;
        public PwEnums.EnumClass.enumSystemType DeviceType = PwEnums.EnumClass.enumSystemType.PWMifare;
        Utilities ut = new Utilities();
        List<Personnel> listPersonnels = null;
        BindingSource BS = new BindingSource();
        public List<TorvoVel.DAL.LinQ.KeyCard> lstKeyCards = new List<TorvoVel.DAL.LinQ.KeyCard>();
        /// <summary>
        /// Loaded by a separate call, so grid edits change lstKeyCards' objects but not these.
        /// </summary>
        public List<TorvoVel.DAL.LinQ.KeyCard> lstKeyCardsBackUp = null;
        long cardNoTemp ;
        int currentCellPosition;
        /// <summary>
        /// Set on the UI thread just before RunWorkerAsync and read by DoWork: 1 sends to the
        /// selected device, and any other value sends to all devices.
        /// </summary>
        short taskState;
        #endregion
        /// <summary>
        /// متد ایونت لود فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmKeyCards_Load(object sender, EventArgs e)
        {
            // Reloads the device by ID from vwDevices. If none matches, the event arguments carry
            // null and the handler returns without changes.
            List<vwDevice> lstDevice;
            using (PWComLinqDataContext db = new PWComLinqDataContext(Utility.ConString))
                lstDevice = db.vwDevices.ToList();
            // A device the caller set beforehand is taken as picked.
            if (DeviceSelected != null)
                singleDeviceSelector1_SingleDeviceSelected(new SingleDeviceSelectedEventArgs(lstDevice.FirstOrDefault(d => d.DeviceID == DeviceSelected.DeviceID)));
        }

        /// <summary>
        /// Loads the device's key cards into the grid; a second copy is kept to tell whether the
        /// grid was changed.
        /// </summary>
        void singleDeviceSelector1_SingleDeviceSelected(SingleDeviceSelectedEventArgs arg)
        {
            if (arg.DeviceSelected == null)
                return;
            // Also pushes the device into the selector so that its display matches a pick made
            // through Load.
            DeviceSelected = arg.DeviceSelected;
            singleDeviceSelector1.DeviceSelected = DeviceSelected;
            // A null SystemType is treated as 0 before the cast.
            DeviceType = (PwEnums.EnumClass.enumSystemType)(DeviceSelected.SystemType ?? 0);
            RefreshGrid();
        }

        void RefreshGrid()
        {
            lstKeyCards = KeyCardsPWCtrl.SelectKeyCards(DeviceSelected.DeviceID);
            lstKeyCardsBackUp = KeyCardsPWCtrl.SelectKeyCards(DeviceSelected.DeviceID);
            // The grid lets go of BS first, so its current row follows the new list.
            cGrdKeyCards.DataSource = null;
            BS.DataSource = lstKeyCards;
            cGrdKeyCards.DataSource = BS;
            cGrdKeyCards.Refresh();
        }

        /// <summary>
        /// Waits for the grid's edit to end and takes the rows from BS.
        /// </summary>
        void changeChecking()
        {
            while (cGrdKeyCards.IsEditing)
            {
                this.Refresh();
                System.Threading.Thread.Sleep(10);
            }
            // Copies the rows into a new list; the KeyCard objects in it are the ones the grid
            // edited.
            lstKeyCards = new List<TorvoVel.DAL.LinQ.KeyCard>(BS.List.OfType<TorvoVel.DAL.LinQ.KeyCard>());
        }

        /// <summary>
        /// Equal when both hold the same keys with the same values, in order.
        /// </summary>
        bool AreEqual(List<TorvoVel.DAL.LinQ.KeyCard> x, List<TorvoVel.DAL.LinQ.KeyCard> y)
        {
            // Two null lists are equal, and exactly one null list is not.
            if (x == null || y == null)
                return x == y;
            // Joins the compared fields with '|'. For example, KeyNo 3, CardNo 125, KeyAct True,
            // KeyPsw 1, CardPsw 2 and Name A give "3|125|True|1|2|A"; other fields are not
            // compared.
            Func<TorvoVel.DAL.LinQ.KeyCard, string> key = k => k.KeyNo + "|" + k.CardNo + "|" + k.KeyAct + "|" + k.KeyPsw + "|" + k.CardPsw + "|" + k.Name;
            return x.Select(key).SequenceEqual(y.Select(key));
        }

        /// <summary>
        /// Saves each key card of the grid, then reloads them.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            if (DeviceSelected == null)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            changeChecking();
            if (AreEqual(lstKeyCardsBackUp, lstKeyCards))
            {
                MessageBox.Show("تغییری برای ذخیره وجود ندارد");
                return;
            }
            bool result = true;
            // Updates every row, not only the changed ones. The &= operator does not
            // short-circuit, so a failure does not stop later rows and only makes result false.
            foreach (TorvoVel.DAL.LinQ.KeyCard item in lstKeyCards)
                result &= KeyCardsPWCtrl.UpdateData(item);
            // Reloads before showing the result, so the grid and the baseline show the stored
            // values even after a failed update.
            RefreshGrid();
            if (result)
                EndingResponse("عملیات با موفقیت انجام شد", TorvoVel.UI.CommonForms.SystemMessageBoxKind.Information);
            else
                EndingResponse("خطا در عملیات", TorvoVel.UI.CommonForms.SystemMessageBoxKind.Warning);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sends the selected device's saved key cards on the background worker.
        /// </summary>
        void btnSendShortKey_Click(object sender, EventArgs e)
        {
            if (DeviceSelected == null)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            startWork(1);
        }

        /// <summary>
        /// Sends every device its saved key cards on the background worker.
        /// </summary>
        void btnSendToAllDevices_Click(object sender, EventArgs e)
        {
            startWork(2);
        }

        void startWork(short task)
        {
            // A click while a job is running is ignored without any message.
            if (bwConnectionWithDevice.IsBusy)
                return;
            taskState = task;
            // The three buttons stay disabled until RunWorkerCompleted turns them back on, so no
            // second job can start from them.
            btnSave.Enabled = btnSendShortKey.Enabled = btnSendToAllDevices.Enabled = false;
            lstWait.Visible = true;
            lblText.Text = "در حال ارسال...";
            bwConnectionWithDevice.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread; e.Result is the text to show when done.
        /// </summary>
        void bwConnectionWithDevice_DoWork(object sender, DoWorkEventArgs e)
        {
            string msg = "";
            ClsEnum.Result result;
            if (taskState == 1)
                result = KeyCardsPWCtrl.SendKeyCardToDevice(DeviceSelected, ref msg);
            else
                result = KeyCardsPWCtrl.SendKeyCardToAllDevices(ref msg, ref bwConnectionWithDevice, e);
            e.Result = result == ClsEnum.Result.Done ? "ارسال با موفقیت انجام شد" : "خطا در ارسال: " + msg;
        }

        /// <summary>
        /// Kind 0 starts a device's line in the label, kind 1 adds its result.
        /// </summary>
        void bwConnectionWithDevice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress kind 1 prefixes "=>" and any other kind a space. For example, a device name
            // reported with 0 and then "OK" reported with 1 adds " name=>OK".
            lblText.Text += (e.ProgressPercentage == 1 ? "=>" : " ") + e.UserState;
        }

        void bwConnectionWithDevice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lstWait.Visible = false;
            btnSave.Enabled = btnSendShortKey.Enabled = btnSendToAllDevices.Enabled = true;
            // e.Error is checked first because reading e.Result after a failed DoWork throws. On
            // success the text placed in e.Result is shown.
            lblText.Text = e.Error != null ? e.Error.Message : "" + e.Result;
        }

        /// <summary>
        /// End saves, Delete closes, Home sends to the device, except while typing in a grid cell.
        /// </summary>
        void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // End, Delete and Home edit the text while a grid cell is typed in.
            if (ActiveControl is TextBoxBase && (e.KeyCode == Keys.End || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Home))
                return;
            // Keys other than these three pass through unchanged.
            switch (e.KeyCode)
            {
                case Keys.End:
                    btnSave.PerformClick();
                    break;
                case Keys.Delete:
                    btnCancel.PerformClick();
                    break;
                case Keys.Home:
                    btnSendShortKey.PerformClick();
                    break;
            }
        }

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
        private System.Windows.Forms.Label lstWait;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnSendShortKey;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private PWComunications.Common.Filter.SingleDeviceSelector singleDeviceSelector1;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdKeyCards;
        private System.Windows.Forms.Button CopyForAllDevice;
        private System.Windows.Forms.Button btnSendToAllDevices;
        private System.ComponentModel.BackgroundWorker bwConnectionWithDevice;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lblText;

        /// <summary>
        /// The BackgroundWorker reports progress and is wired to the three worker handlers here.
        /// KeyPreview routes keys to Window_KeyDown, and the CopyForAllDevice button is hidden and
        /// has no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lstWait = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSendShortKey = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.singleDeviceSelector1 = new PWComunications.Common.Filter.SingleDeviceSelector();
            this.cGrdKeyCards = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.CopyForAllDevice = new System.Windows.Forms.Button();
            this.btnSendToAllDevices = new System.Windows.Forms.Button();
            this.bwConnectionWithDevice = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblText = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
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
            // lstWait
            // 
            this.lstWait.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstWait.Name = "lstWait";
            this.lstWait.Size = new System.Drawing.Size(150, 30);
            this.lstWait.Text = "لطفا کمی صبر کنید";
            this.lstWait.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSendShortKey);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Controls.Add(this.btnSave);
            this.panel4.Controls.Add(this.CopyForAllDevice);
            this.panel4.Controls.Add(this.btnSendToAllDevices);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(784, 40);
            // 
            // btnSendShortKey
            // 
            this.btnSendShortKey.Location = new System.Drawing.Point(404, 6);
            this.btnSendShortKey.Name = "btnSendShortKey";
            this.btnSendShortKey.Size = new System.Drawing.Size(90, 28);
            this.btnSendShortKey.Text = "ارسال";
            this.btnSendShortKey.Click += new System.EventHandler(this.btnSendShortKey_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(692, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(596, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // singleDeviceSelector1
            // 
            this.singleDeviceSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.singleDeviceSelector1.Name = "singleDeviceSelector1";
            this.singleDeviceSelector1.Size = new System.Drawing.Size(784, 60);
            this.singleDeviceSelector1.SingleDeviceSelected += this.singleDeviceSelector1_SingleDeviceSelected;
            // 
            // cGrdKeyCards
            // 
            this.cGrdKeyCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrdKeyCards.Name = "cGrdKeyCards";
            // 
            // CopyForAllDevice
            // 
            this.CopyForAllDevice.Location = new System.Drawing.Point(8, 6);
            this.CopyForAllDevice.Name = "CopyForAllDevice";
            this.CopyForAllDevice.Size = new System.Drawing.Size(150, 28);
            this.CopyForAllDevice.Text = "کپی برای سایر دستگاه ها";
            this.CopyForAllDevice.Visible = false;
            // 
            // btnSendToAllDevices
            // 
            this.btnSendToAllDevices.Location = new System.Drawing.Point(248, 6);
            this.btnSendToAllDevices.Name = "btnSendToAllDevices";
            this.btnSendToAllDevices.Size = new System.Drawing.Size(150, 28);
            this.btnSendToAllDevices.Text = "ارسال به همه دستگاه ها";
            this.btnSendToAllDevices.Click += new System.EventHandler(this.btnSendToAllDevices_Click);
            // 
            // bwConnectionWithDevice
            // 
            this.bwConnectionWithDevice.WorkerReportsProgress = true;
            this.bwConnectionWithDevice.WorkerSupportsCancellation = true;
            this.bwConnectionWithDevice.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConnectionWithDevice_DoWork);
            this.bwConnectionWithDevice.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwConnectionWithDevice_ProgressChanged);
            this.bwConnectionWithDevice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConnectionWithDevice_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            // 
            // lblText
            // 
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Name = "lblText";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmKeyCardsPW
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.cGrdKeyCards);
            this.Controls.Add(this.singleDeviceSelector1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.Name = "frmKeyCardsPW";
            this.Text = "کارتهای کلید";
            this.Load += new System.EventHandler(this.frmKeyCards_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Window_KeyDown);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
