using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.Common.Audit;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls;
using Janus.Windows.GridEX;
using TorvoVel.Common.ClientPW.ZKModel.Communication;
using TorvoVel.UI.UserControls.Filter;
using Zenmefen.IFaceClient;
using System.Security.Cryptography.X509Certificates;
using TorvoVel.UI.CommonForms;
using TorvoVel.DAL.LinQ.Org;

namespace TorvoVel.UI.Forms
{
    /// <summary>
    /// Form for the access groups held by one selected door or time-clock device. The device type
    /// is fixed at construction rather than chosen by the user.
    /// </summary>
    public class frmGroups : BaseForm
    {
        #region PrivateFields
        vwDevice deviceSelected;
        EnumClass.enumSystemType DeviceType;
        BackgroundWorker bw;
        Utilities ut;
        List<vwDevice> lstDevice;
        List<Group> lstGroups;
        List<Group> lstGroupsBackup;
        /// <summary>
        /// Holds one of the two Status members declared at the bottom of the class.
        /// </summary>
        Status status;
        string startTime;
        string endTime;
        DataTable DTKeyName;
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
            // Runs after InitializeComponent, so the SQL Server mode check happens once per form
            // instance, after the designer controls exist and before DeviceType is set.
            DAL.DBOperation.DBOperationBase.CheckSqlServerMode();
            // Every new instance starts as ControlAccess. The field is not readonly, so other code
            // in the form can still reassign it.
            DeviceType = EnumClass.enumSystemType.ControlAccess;
        }
        #endregion

        #region MethodsEvents
        private void frmGroup_Load(object sender, EventArgs e)
        {
          
        }

       
       

        private void singleDeviceSelector1_SingleDeviceSelected(UserControls.Filter.SingleDeviceSelectedEventArgs arg)
        {
           
        }

        private void btnSendKeyTitlePw_Click(object sender, EventArgs e)
        {

        }
        private void sss()
        {

           
        }
        #region PwBackgroundWorker

       

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
          
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        private void OnUpdateRichEdit(string msg)
        {
           
        }

        public void AppendTolabelMessageControl(string msg)
        {
          
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void startWork()
        {
            
        }

        private void endWork()
        {
          
        }

        #endregion
        private void cGrdGroups_SetGridExStyle(object sender, EventArgs e)
        {
        }

        public void RefreshGrid()
        {
           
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
           
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// C# requires an out parameter to be assigned before every return, so msg is set first;
        /// callers always receive a non-null string.
        /// </summary>
        private bool save(out string msg)
        {
            msg = string.Empty;

            return true;
        }

        /// <summary>
        /// The list is created before anything else, so callers never get null in lstGroup on any
        /// path that returns.
        /// </summary>
        private bool GetGroupFromGrid(out List<Group> lstGroup)
        {
            lstGroup = new List<Group>();
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnClearAlarmTimesFromDevice_Click(object sender, EventArgs e)
        {

        }

        private void changeChecking()
        {
        }

        private bool AreEqual(List<Group> x, List<Group> y)
        {
           
            return true;
        }

        private void cGrdGroup_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        private void Window_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
          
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
        }

        #endregion

        private Panel panel3;
        private Label lstWait;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdGroup;
        private Panel pnlBtnPwXX;
        private Button btnSendAlarmTime;
        private Button btnCancel;
        private Button btnSave;
        private PWComunications.Common.Filter.SingleDeviceSelector singleDeviceSelector1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Byte-backed with explicit values, so setToPwXXXX stays 0 and saveTODBForPWXXX stays 1
        /// even if the members are reordered or new ones are inserted.
        /// </summary>
        private enum Status : byte
        {
            setToPwXXXX = 0,
            saveTODBForPWXXX = 1
        }

        private StatusStrip statusStrip1;
        private Label lblText;
    }
}
