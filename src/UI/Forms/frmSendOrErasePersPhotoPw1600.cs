using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TorvoVel.BLL.Cntrls;
using TorvoVel.BLL.OprBLL;
using TorvoVel.Common;
using TorvoVel.Common.TorvoVelStructs;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls.Filter;
using Janus.Windows.GridEX;
using TorvoVel.BLL.Reports;
using TorvoVel.DAL.LinQ.Org.Views;
using TorvoVel.UI.CommonForms;

namespace TorvoVel.UI.Forms
{
    /// <summary>
    /// Form for sending or erasing staff photos on a device, reading its photo and log files, and
    /// sending settings. It builds on the BaseTowPanelForm layout.
    /// </summary>
    public class frmSendOrErasePersPhotoPw1600 : BaseTowPanelForm
    {
        #region Private Fields
        Utilities ut;
        SendOrErasePhotoPw1600Cntrl oSendOrErasePhotoPw1600Cntrl;
        BackgroundWorker bw;
        string fullFileName;
        List<Photologs1600> lstPhotoNames;
        /// <summary>
        /// A plain byte, not an enum like the Status type in frmGroups, so the compiler accepts any
        /// value from 0 to 255 here.
        /// </summary>
        byte status;
        vwDevice deviceSelected;
        #endregion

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
          
        }

        #region Background Worker

        private void OnUpdateRichEdit(string msg)
        {
        }

        public void AppendTolabelMessageControl(string msg)
        {
          
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {


        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }
        #endregion

        private void btnBrowserSendPic_Click(object sender, EventArgs e)
        {
          
        }

        private void btnSendPic_Click(object sender, EventArgs e)
        {
           
        }

        private void startWork()
        {
        }

        private void endWork()
        {
        }

        /// <summary>
        /// The ref parameter has the same name as the deviceSelected field and hides it inside this
        /// method. A plain deviceSelected here reads and writes the caller's variable. The field
        /// changes only through this.deviceSelected, or when the field itself is the argument
        /// passed by ref.
        /// </summary>
        private bool getDevice(ref vwDevice deviceSelected)
        {
            return true;
        }

        #endregion

        private void chkEraseAllPersAssiagnToDevice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnCancelSendPic_Click(object sender, EventArgs e)
        {
            
        }

        private void btnCancelErase_Click(object sender, EventArgs e)
        {
           
        }

        private void btnErasePhoto_Click(object sender, EventArgs e)
        {
          
        }

        private void btnGetDeviceLogFileAndSave_Click(object sender, EventArgs e)
        {
           
        }

        private void btnReadLogFiles_Click(object sender, EventArgs e)
        {
          
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
          
        }

        private void txtEmpNo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Overrides the base form's grid style method. The base implementation runs only if this
        /// override calls it.
        /// </summary>
        public override void cGrdEXResult_SetGridExStyle(object sender, EventArgs e)
        {

        }

 
        private void btnGetPhotoLogs_Click(object sender, EventArgs e)
        {
           
        }

        private void cGridEXEmpNo_SetGridExStyle(object sender, EventArgs e)
        {
           
        }

        private void btnGetPicLog_Click(object sender, EventArgs e)
        {
          
        }
        private void cGridEXEmpNo_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
           
        }

        #region Window_KeyDown
        /// <summary>
        /// Replaces the base form's key handling for this window. Base behaviour is lost unless
        /// base.Window_KeyDown is called from here.
        /// </summary>
        public override void Window_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion
        private void btnSendSetting_Click(object sender, EventArgs e)
        {
        
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// Public rather than private like the other controls, so code outside the form can reach
        /// this label and the date box below directly.
        /// </summary>
        public Label label3;
        public Controls.EditBox faDatePickerDate;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGridEXEmpNo;
        private Button btnGetPicLog;
        private GroupBox groupBox4;
        private Button btnSendSetting;
    }
}
