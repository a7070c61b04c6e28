using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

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
        private TorvoVel.UI.Controls.EditBox faDatePickerTo;
        private TorvoVel.UI.Controls.EditBox faDatePickerFrom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button1;

        void InitializationCaptions()
        {
        }

        void Initialization_Variables ()
        {
        }

        void Set_DateLog_TimeLog_Descriptions (ref int index1, string Descriptions1, byte CommandNumber1)
        {
        }

        TorvoVel.DAL.LinQ.GeneralCommParameter Get_GeneralCommParameters ()
        {
            return null;
        }

        void Get_GeneralCommParameters (bool Check_Time, bool DisableXBee_Time)
        {
        }

        void Set_struct_Log_TransferInfo ()
        {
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

        async System.Threading.Tasks.Task DoOperation(TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, System.Threading.CancellationToken token)
        {
        }

        public async System.Threading.Tasks.Task PrintResult(TorvoVel.BLL.OperationResult<object> item, TorvoVel.DAL.LinQ.vwDevice device)
        {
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
        }

        void ShowResultErrorView(bool IsAllExecute, short result, int selectedCountDeviceList)
        {
        }

        async System.Threading.Tasks.Task DoExecuteAsync(System.Collections.Generic.List<TorvoVel.DAL.LinQ.vwDevice> lstDevice, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation)
        {
        }

        public static async System.Threading.Tasks.Task StartAndWaitAllThrottledAsync(IEnumerable<System.Threading.Tasks.Task> tasksToRun, int maxTasksToRunInParallel, int timeoutInMilliseconds, System.Threading.CancellationToken token1 = default(System.Threading.CancellationToken))
        {
        }

        
        bool CheckValidDate(string date)
        {
            return true;
        }

        public long Get_Log_TransferInfoMaster_ID1_Max (bool Check_Time, bool DisableXBee_Time)
        {
            return 0;
        }

        public void Insert_ToTable_Master (int SelectedDeviceNumber, int SelectedGateNumber,
                                                  string SelectedUserName, string SelectedSerialNumber,
                                                  long ID1_Max,
                                                  DateTime DateTime_Now,
                                                  byte SelectedMaxRetry,
                                                  bool Check_Time, bool DisableXBee_Time)
        {
        }

        long Insert_ToTable_Master_GetID1Max1 (DateTime Current_DateTime1, bool Check_Time, bool DisableXBee_Time)
        {
            return 0;
        }

        bool Exist_RepeatRecord(int SelectedDeviceNumber, int SelectedGateNumber, string SelectedUserName, string SelectedSerialNumber, ref long ID1_Max, DateTime DateTime_Now, byte SelectedMaxRetry, bool Check_Time,
                                       bool DisableXBee_Time)
        {
            return true;
        }

        long Insert_ToTable_Master_GetID1Max(DateTime Current_DateTime1, bool Check_Time, bool DisableXBee_Time)
        {
            return 0;
        }

        byte Get_CommandNumber_OperationStatus(byte idx, ref byte OperationStatus, ref int InfoReceivedNumber, ref string Descriptions,
                                                      ref long Record_Total,
                                                      ref short RC1)
        {
            return 0;
        }

        public void Insert_ToTable_Detail (long ID1_Max,
                                                  byte ScanNumber1,
                                                  byte CommandNumber1,
                                                  TimeSpan TimeOfDay1,
                                                  string Descriptions1,
                                                  string MessageBox_Error_Var, bool Check_Time, bool DisableXBee_Time)
        {
        }

        public void Insert_ToTable_ZaltaVel_Log_Comm (DateTime New_DateTime,
                                                    byte CommandNumber1, TimeSpan TimeOfDay1,
                                                    string Descriptions1,
                                                    string MessageBox_Error_Var, bool Check_Time, bool DisableXBee_Time)
        {
        }

        void SaveToZaltaVel_Log_Comm (bool Check_Time, bool DisableXBee_Time,
                                           string MessageBox_Error_Var)
        {
        }

        
        TorvoVel.DAL.LinQ.vwDevice GetDevice (int deviceNo)
        {
            return null;
        }

        public short Call_iFace202 (bool ShowResult, bool IsViewDateSolar)
        {
            return default(short);
        }

        public List<TorvoVel.BLL.OperationResult<object>> Call_iFace202 (TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, bool IsViewDateSolar)
        {
            return null;
        }

        public List<TorvoVel.BLL.OperationResult<object>> Call_Uniubi(TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, bool IsViewDateSolar)
        {
            return null;
        }

        public void operationForZK(ref bool justTestLink, ref bool testLinkAndOtherCnn)
        {
        }

        void CreateInstanceFromDLL(System.Net.Sockets.Socket Socket1, TorvoVel.DAL.LinQ.vwDevice struct_Devices1, int DicDLL_key_xLink1, bool withAouthenticat, out short rc)
        {
            rc = 0;
        }
        TorvoVel.BLL.Communications.DLL_xLink CreateInstanceFromDLL(TorvoVel.DAL.LinQ.vwDevice device, bool withAouthenticat, out TorvoVel.Common.PwEnums.ClsEnum.Result rc)
        {
            rc =  TorvoVel.Common.PwEnums.ClsEnum.Result.Success;
            return null;
        }

        public void show_result_text(TextBox tb, string text)
        {
        }
        private byte StatusDevice(byte ioType)
        {
            return default(byte);
        }

        static void put_ALARM (ref xLink.NetTypes.ALARM_RECORD_TYPE alarm,
                               byte dOWk,
                               ushort start, ushort len)
        {
        }

        void button1_Click (object sender, EventArgs e)
        {
        }

        static void createListOfAlarms (ref xLink.NetTypes.ALARM_RECORD_TYPE[] alarms, TorvoVel.DAL.LinQ.vwDevice deviceSelected, bool clearAlarmTimes)
        {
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

        public async Task<List<TorvoVel.BLL.OperationResult<object>>> Call_xLinkAsync(TorvoVel.DAL.LinQ.vwDevice device, List<TorvoVel.BLL.DeviceOperation> lstDeviceOperation, bool IsViewDateSolar, bool getMemoryImageFromBackUp, System.Threading.CancellationToken token)
        {
            return null;
        }

        void grdDevices_SetGridExStyle(object sender, EventArgs e)
        {
        }


        void insertColumnSelectedToGrid(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX cGrdEX)
        {
        }

        public List<T> CheckList<T>(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX gridEXInput)
        {
            return null;
        }

        public List<TorvoVel.BLL.DeviceOperation> CheckList(Janus.Windows.GridEX.GridEX gridEXInput)
        {
            return null;
        }

       public virtual void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        { 
        }
        public virtual void  bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        { 
        }

        public frmTransferInformation()
        {
        }

        void frmTransferInformation_Load(object sender, EventArgs e)
        {
        }

        public void RefreshGrid(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX CustomGridEXInput, System.Windows.Forms.BindingSource bindingSourceInput, string frmName)
        {
        }

        public void SelectGridEX(TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX gridEXInput, bool checkMark)
        {
        }

        void btnExecuteInstruction_Click(object sender, EventArgs e)
        {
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

        void button4_Click(object sender, EventArgs e)
        {
        }

        void gridEX2_Scroll(object sender, EventArgs e)
        {
        }

        void button5_Click(object sender, EventArgs e)
        {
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
        }

         void OnUpdateRichEdit(string msg, System.Windows.Forms.TextBox txtbox)
        {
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
            return null;
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
