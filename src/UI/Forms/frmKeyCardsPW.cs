using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using PWComunications.Common.EnumClass;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.IO;
using TorvoVel.UI.Forms.PW;
using TorvoVel.UI.UserControls.Filter;
using PWComunications.PW;
using PWComunications;

namespace TorvoVel.UI.Forms
{
    /// <summary>
    /// Key-card form shell. The selected device, the device type and the card lists are public
    /// fields, so a caller can set them before the form is shown.
    /// </summary>
    public class frmKeyCardsPW : TorvoVel.UI.CommonForms.BaseForm
    {
        public frmKeyCardsPW()
        {
            InitializeComponent();
        }
        #region fild
        public vwDevice DeviceSelected = null;
        public PwEnums.EnumClass.enumSystemType DeviceType = PwEnums.EnumClass.enumSystemType.PWMifare;
        Utilities ut = new Utilities();
        List<Personnel> listPersonnels = null;
        BindingSource BS = new BindingSource();
        /// <summary>
        /// lstKeyCards starts as an empty list and lstKeyCardsBackUp starts as null, so any code
        /// that compares or copies the backup has to handle null.
        /// </summary>
        public List<TorvoVel.DAL.LinQ.KeyCard> lstKeyCards = new List<TorvoVel.DAL.LinQ.KeyCard>();
        public List<TorvoVel.DAL.LinQ.KeyCard> lstKeyCardsBackUp = null;
        long cardNoTemp ;
        int currentCellPosition;
        short taskState;
        #endregion
        /// <summary>
        /// متد ایونت لود فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmKeyCards_Load(object sender, EventArgs e)
        {
            AllDevices.lstDevice();
            NdbDataContext db = new NdbDataContext(Utility.ConString);
        }

        /// <summary>
        /// Components in the designer container are disposed only on an explicit Dispose, never on
        /// the finalizer path.
        /// </summary>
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
            this.panel3.Controls.Add(this.lstWait);
            this.panel3.Name = "panel3";
            // 
            // lstWait
            // 
            this.lstWait.Name = "lstWait";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSendShortKey);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Controls.Add(this.btnSave);
            this.panel4.Controls.Add(this.CopyForAllDevice);
            this.panel4.Controls.Add(this.btnSendToAllDevices);
            this.panel4.Name = "panel4";
            // 
            // btnSendShortKey
            // 
            this.btnSendShortKey.Name = "btnSendShortKey";
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            // 
            // singleDeviceSelector1
            // 
            this.singleDeviceSelector1.Name = "singleDeviceSelector1";
            // 
            // cGrdKeyCards
            // 
            this.cGrdKeyCards.Name = "cGrdKeyCards";
            // 
            // CopyForAllDevice
            // 
            this.CopyForAllDevice.Name = "CopyForAllDevice";
            // 
            // btnSendToAllDevices
            // 
            this.btnSendToAllDevices.Name = "btnSendToAllDevices";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblText
            // 
            this.lblText.Name = "lblText";
            // 
            // frmKeyCardsPW
            // 
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.singleDeviceSelector1);
            this.Controls.Add(this.cGrdKeyCards);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblText);
            this.Name = "frmKeyCardsPW";
            this.Load += new System.EventHandler(this.frmKeyCards_Load);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
