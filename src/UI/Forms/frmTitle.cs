/*
 * Edits the title keys stored in the database in a grid and sends them to a device chosen in the
 * device selector. Choosing a device loads two separate copies of the keys: one is bound to the
 * grid through bs, and the other stays as the reference that AreEqual compares against when
 * saving. Saving writes the grid rows through TitleCntrl and reloads both copies. Sending sets
 * status and runs TitleCntrl's send on a BackgroundWorker, whose result text ends up in lblText.
 * status must be set before startWork, because bw_DoWork reads it on the worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Microsoft.SqlServer.Server;
using TorvoVel.BLL;
using TorvoVel.BLL.Cntrls;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.CommonForms;
using TorvoVel.UI.UserControls.CustomGridEX;
using TorvoVel.UI.UserControls.Filter;
using TorvoVel.BLL.Communications;
using PWComunications.Common.Filter;

namespace TorvoVel.UI.Forms
{
    public class frmTitle : BaseForm
    {
        /// <summary>
        /// Selects what bw_DoWork does. Only setToPwXXXX is handled there, so any other value
        /// finishes with a null result and shows an empty message.
        /// </summary>
        enum Status : byte
        {
            getFromZK,
            setToZK,
            setToPwXXXX,
            clearFromPWXXX,
            SaveTODBForPWXXX,
        }
        #region variable
        private vwDevice deviceSelected;
        EnumClass.enumSystemType DeviceType;

        /// <summary>
        /// Created on the first startWork and reused afterwards; starting it again while it is
        /// still busy throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker bw;
        private Utilities ut = new Utilities();
        private List<KeyTitlePW> lstKeyTitlePW;
        private List<KeyTitlePW> lstKeyTitlePWBackup;
        private Status status = Status.getFromZK;
        private string startTime;
        private string endTime;
        private bool active;
        /// <summary>
        /// A single binding source reused by RefreshGrid; GetTitlesFromGrid reads the rows back
        /// from it.
        /// </summary>
        private BindingSource bs = new BindingSource();


        internal Utilities Ut
        {
            get { return ut; }
            set { ut = value; }
        }
        #endregion

        #region controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lstWait;
        private System.Windows.Forms.Panel pnlBtnPwXX;
        private System.Windows.Forms.Button btnSendAlarmTime;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private PWComunications.Common.Filter.SingleDeviceSelector singleDeviceSelector1;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdTitlePw;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lblText;
        #endregion


        public frmTitle()
        {
            InitializeComponent();
        }


        private void frmAlarm_Load(object sender, EventArgs e)
        {
            // The send button stays hidden until a device is chosen.
            this.btnSendAlarmTime.Visible = false;
            singleDeviceSelector1.IsLoadFunction = true;
 
           
        }


        /// <summary>
        /// Loads the title keys (a second copy is kept to tell whether the grid was changed) and
        /// shows the send button.
        /// </summary>
        private void singleDeviceSelector1_SingleDeviceSelected(SingleDeviceSelectedEventArgs arg)
        {
            deviceSelected = arg.DeviceSelected;
            if (deviceSelected == null)
                return;
            // A null SystemType is taken as 0 before the cast.
            DeviceType = (EnumClass.enumSystemType)(deviceSelected.SystemType ?? 0);
            lstKeyTitlePW = TitleCntrl.GetTitleKeyFromDB();
            // A second fetch rather than a reference to the first list, so the grid's list and the
            // backup are distinct list objects.
            lstKeyTitlePWBackup = TitleCntrl.GetTitleKeyFromDB();
            RefreshGrid();
            this.btnSendAlarmTime.Visible = true;
        }

        /// <summary>
        /// Sends the saved title keys to the selected device on the background worker.
        /// </summary>
        private void btnSendKeyTitlePw_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            // status is set before startWork because the worker reads it when it runs.
            status = Status.setToPwXXXX;
            startWork();
        }
        private void sss()
        {
            BaseView<PwDeviceActionKindType> lst = new BaseView<PwDeviceActionKindType>();
            List<PwDeviceActionKindType> list =  (List<PwDeviceActionKindType>)lst.Get("select * from PwDeviceActionKindType");
        }


        /// <summary>
        /// Runs on the worker thread; e.Result is the text to show when done.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string msg;
            switch (status)
            {
                case Status.setToPwXXXX:
                    // Only this case sets e.Result; on failure the send's message follows a fixed
                    // prefix.
                    if (TitleCntrl.SendTitleToPWXXXX(deviceSelected, out msg) == ClsEnum.Result.Done)
                        e.Result = "ارسال با موفقیت انجام شد";
                    else
                        e.Result = "خطا در ارسال: " + msg;
                    break;
            }
        }


        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            endWork();
            // The conditional binds as error ? message : ("" + e.Result), so with no error a null
            // result shows as empty text. The worker was started on the UI thread, so this runs
            // there and sets lblText directly.
            AppendTolabelMessageControl(e.Error != null ? e.Error.Message : "" + e.Result);
        }


        private void OnUpdateRichEdit(string msg)
        {
            // Marshals the append onto the label's UI thread when called from another thread; the
            // text accumulates rather than being replaced.
            if (lblText.InvokeRequired)
                lblText.Invoke(new MethodInvoker(delegate { lblText.Text += "" + msg; }));
            else
            {
                lblText.Text += "" + msg;
            }
        }

        public void AppendTolabelMessageControl(string msg)
        {
            // Replaces the text, and skips it once the label is disposed, for example after Cancel
            // has disposed the form.
            if (!lblText.IsDisposed)
                lblText.Text = msg;
        }


        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage is used as a message kind, not a percentage: 0 and 2 append the
            // state as it is, and 1 appends it after '=>'.
            if (e.ProgressPercentage == 0)
            {
                OnUpdateRichEdit("" + e.UserState);
            }
            else if (e.ProgressPercentage == 1)
            {
                if (e.UserState.ToString() != null)
                {
                    OnUpdateRichEdit("" + "=>" + e.UserState.ToString());
                }
            }
            else if (e.ProgressPercentage == 2)
            {
                if (e.UserState.ToString() != null)
                {
                    OnUpdateRichEdit("" + e.UserState.ToString());
                }
            }

        }


        private void startWork()
        {
            // Save stays disabled while the worker runs, and the grid rows are pulled into
            // lstKeyTitlePW before it starts; endWork reverses both.
            this.btnSave.Enabled = false;
    
            changeChecking();

            Operating.StartLogo4("لطفا کمی صبر کنید");

            if (bw == null)
            {
                bw = new BackgroundWorker { WorkerReportsProgress = true };
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            }
            AppendTolabelMessageControl("در حال ارسال...");
            bw.RunWorkerAsync();
        }


        private void endWork()
        {
            Operating.StopLogo4();

            changeChecking();
     
            this.btnSave.Enabled = true;
        }


        private void cGrdKeyTitlePw_SetGridExStyle(object sender, EventArgs e)
        {
         
        }


        public void RefreshGrid()
        {
            bs.DataSource = lstKeyTitlePW;
            cGrdTitlePw.DataSource = bs;
            cGrdTitlePw.Refresh();
        }

        private void cGrdKeyTitlePw_Click(object sender, EventArgs e)
        {

        }


        private void cGrdKeyTitlePw_CellEdited(object sender, ColumnActionEventArgs e)
        {
            changeChecking();
        }


        /// <summary>
        /// Needs a device and a change in the grid; then saves and reports the result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (checkDeviceIsSelected() == false)
            {
                MessageBox.Show("لطفا در بخش فیلتر سمت راست دستگاه مورد نظر را انتخاب کنید");
                return;
            }
            // Pulls the grid's rows into lstKeyTitlePW, so the comparison sees the latest edits.
            changeChecking();
            if (AreEqual(lstKeyTitlePWBackup, lstKeyTitlePW))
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


        /// <summary>
        /// Writes the grid's title keys and reloads them from the database.
        /// </summary>
        private bool save(out string msg)
        {
            msg = string.Empty;
            List<KeyTitlePW> lstKeyTitle;
            // Short-circuits: if reading the grid fails, the update is not attempted. If the
            // update fails, msg holds TitleCntrl's text and the lists are not reloaded.
            if (!GetTitlesFromGrid(out lstKeyTitle) || !TitleCntrl.UpdateKeyTitle(lstKeyTitle, out msg))
                return false;
            lstKeyTitlePW = TitleCntrl.GetTitleKeyFromDB();
            lstKeyTitlePWBackup = TitleCntrl.GetTitleKeyFromDB();
            RefreshGrid();
            return true;
        }


        /// <summary>
        /// Waits for the grid's edit to end, then takes the rows from bs.
        /// </summary>
        private bool GetTitlesFromGrid(out List<KeyTitlePW> lstKeyTitle)
        {
            // The form is repainted every 10 ms while the grid stays in edit mode, and the loop
            // has no timeout. The result is a new list holding the same row objects as bs; the
            // method always returns true.
            while (cGrdTitlePw.IsEditing)
            {
                this.Refresh();
                System.Threading.Thread.Sleep(10);
            }
            lstKeyTitle = new List<KeyTitlePW>(bs.List.OfType<KeyTitlePW>());

            return true;
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it without saving.
            Dispose();
        }


        private void btnClearAlarmTimesFromDevice_Click(object sender, EventArgs e)
        {
            // Clears filters and grouping, then rebinds the current list so every row is visible
            // again.
            cGrdTitlePw.RemoveFilters();
            cGrdTitlePw.RemoveGroups();

            RefreshGrid();
        }


        private void changeChecking()
        {
            // Only refreshes lstKeyTitlePW from the grid; the comparison itself happens in
            // btnSave_Click.
            GetTitlesFromGrid(out lstKeyTitlePW);
        }


        /// <summary>
        /// Equal when both hold the same keys with the same code, name and active flag, in order.
        /// </summary>
        private bool AreEqual(List<KeyTitlePW> x, List<KeyTitlePW> y)
        {
            if (x == null || y == null)
                return x == y;
            // Rows A,B against B,A compare unequal because order counts, and changing only the
            // Name on one row also makes the lists unequal. Two null lists count as equal; one
            // null list counts as unequal.
            Func<KeyTitlePW, string> key = o => o.ID + "|" + o.Code + "|" + o.Name + "|" + o.Active;
            return x.Select(key).SequenceEqual(y.Select(key));
        }


        private void cGrdEnablingTimes_CurrentCellChanged(object sender, EventArgs e)
        {
            // For a record row whose current column is text, editing starts and the whole text is
            // selected, so typing replaces the value; the edit control is cast to TextBox for
            // this.
            GridEXColumn column = cGrdTitlePw.GetRow().RowType == RowType.Record ? cGrdTitlePw.GetRow().Cells[cGrdTitlePw.CurrentCell.ColumnIndex].Column : null;

            if (cGrdTitlePw.CurrentCell.RowIndex >= 0 && column != null && column.ColumnType == Janus.Windows.GridEX.ColumnType.Text)
            {
                cGrdTitlePw.CurrentCell.BeginEdit();
                ((TextBox)cGrdTitlePw.EditControl).SelectionStart = 0;
                ((TextBox)cGrdTitlePw.EditControl).SelectionLength = ((TextBox)cGrdTitlePw.EditControl).Text.Length;
            }
        }


        private bool checkDeviceIsSelected()
        {
            // Reads the selector's own DeviceSelected, not the deviceSelected field.
            return singleDeviceSelector1.DeviceSelected != null;
        }


        private void Window_KeyDown(Object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls do, so any key press sets
            // active.
            active = true;
        }


        private void UserAccessButtons()
        {
          
        }


        protected override void Dispose(bool disposing)
        {
            // active is cleared before the base disposal runs.
            active = false;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the device selector on top and the grid filling the middle, then the button
        /// panel, the message panel and the status strip at the bottom. KeyPreview is on so that
        /// Window_KeyDown sees every key.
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
            this.cGrdTitlePw = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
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
            // cGrdTitlePw
            // 
            this.cGrdTitlePw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrdTitlePw.Name = "cGrdTitlePw";
            this.cGrdTitlePw.Click += new System.EventHandler(this.cGrdKeyTitlePw_Click);
            this.cGrdTitlePw.CellEdited += this.cGrdKeyTitlePw_CellEdited;
            this.cGrdTitlePw.CurrentCellChanged += new System.EventHandler(this.cGrdEnablingTimes_CurrentCellChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            // 
            // frmTitle
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.cGrdTitlePw);
            this.Controls.Add(this.singleDeviceSelector1);
            this.Controls.Add(this.pnlBtnPwXX);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.KeyPreview = true;
            this.Name = "frmTitle";
            this.Text = "عناوین";
            this.Load += new System.EventHandler(this.frmAlarm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Window_KeyDown);
            this.panel3.ResumeLayout(false);
            this.pnlBtnPwXX.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
