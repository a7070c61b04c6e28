using DevComponents.DotNetBar.Controls;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using TorvoVel.Common;
using TorvoVel.UI.UserControls.CustomGridEX;
using System.ComponentModel;
using System.Windows.Forms;


namespace TorvoVel.UI.Forms
{
    partial class frmMonitoringOffLine
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Panel pnlWait;
        private Label lblWait;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label10;
        private NumericUpDown nmSleepInAlive;
        private PictureBox pictureBoxNone;
        private Button btnRefresh;
        private CheckBox chkLockLogs;
        private CheckBox chkLockSaveRepeatMojaz;

        #region SEMI-ONLINE DESIGNER
        private UIPanelManager uiPanelManager1;
        private SplitContainer splitContainer1;
        private TextBox txtMessage;
        private Button btnSendOnline;
        private CustomGridEX cGridDevices;
        private Button btnSendOffline;
        private System.ComponentModel.BackgroundWorker bwGoOffline;
        private CustomGridEX cGrdResult;
        private BindingSource bsMonitoring;
        private Timer timer_Monitoring;
        private Button button1;
        private Button btnClear;
        private Button button2;
        private Panel panel1;
        private TextBox txtDisplayLocalIP;
        private Button btnCancel;
        private Button btnGetLocalIP;
        private Button btnSaveLocalIP;
        private Label label1;
        private BackgroundWorker backgroundWorker1;
        private BindingSource monitoring;

        #endregion

        private ToolStrip fillToolStrip;
        private ToolStripLabel countRecToolStripLabel;
        private ToolStripTextBox countRecToolStripTextBox;
        private ToolStripLabel dateToolStripLabel;
        private ToolStripTextBox dateToolStripTextBox;
        private ToolStripButton fillToolStripButton;
        private TorvoVelDataSet torvoVelDataSet;
        private BindingSource spGetRecsInMonitoringBindingSource;
        private TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter spGetRecsInMonitoringTableAdapter;
        private TorvoVel.TorvoVelDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private DataGridView dataGridView1;
        private TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter spGetRecsInMonitoringTableAdapter1;
        private TorvoVelDataSet1 torvoVelDataSet1;
        private TorvoVel.TorvoVelDataSet1TableAdapters.spGetRecsInMonitoringTableAdapter spGetRecsInMonitoringTableAdapter2;
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn fAMILYDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn1;
        private TorvoVelDataSet torvoVelDataSet2;
        private Button btnClose;
        private MaskedTextBox mtxtIlocalIP;
        private BindingSource spGetRecsInMonitoringTableAdapter2bindingSource;
        private TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter spGetRecsInMonitoringTableAdapter3;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private DataGridViewImageColumn imgDataGridViewImageColumn1;
        private DataGridViewTextBoxColumn Family;
        private DataGridViewTextBoxColumn PersName;
        private DataGridViewTextBoxColumn empNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn persNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn deviceNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn modifyDataGridViewCheckBoxColumn1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonitoringOffLine));
            this.pnlWait = new System.Windows.Forms.Panel();
            this.lblWait = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkLockSaveRepeatMojaz = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.nmSleepInAlive = new System.Windows.Forms.NumericUpDown();
            this.chkLockLogs = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pictureBoxNone = new System.Windows.Forms.PictureBox();
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cGridDevices = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.btnSendOnline = new System.Windows.Forms.Button();
            this.btnSendOffline = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.cGrdResult = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.bwGoOffline = new System.ComponentModel.BackgroundWorker();
            this.button1 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mtxtIlocalIP = new System.Windows.Forms.MaskedTextBox();
            this.txtDisplayLocalIP = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGetLocalIP = new System.Windows.Forms.Button();
            this.btnSaveLocalIP = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_Monitoring = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bsMonitoring = new System.Windows.Forms.BindingSource(this.components);
            this.monitoring = new System.Windows.Forms.BindingSource(this.components);
            this.torvoVelDataSet = new TorvoVelDataSet();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.torvoVelDataSet1 = new TorvoVelDataSet1();
            this.torvoVelDataSet2 = new TorvoVelDataSet();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgDataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fAMILYDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.persNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviceNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifyDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.spGetRecsInMonitoringBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spGetRecsInMonitoringTableAdapter = new TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter();
            this.tableAdapterManager = new TorvoVel.TorvoVelDataSetTableAdapters.TableAdapterManager();
            this.spGetRecsInMonitoringTableAdapter1 = new TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter();
            this.spGetRecsInMonitoringTableAdapter2 = new TorvoVel.TorvoVelDataSet1TableAdapters.spGetRecsInMonitoringTableAdapter();
            this.btnClose = new System.Windows.Forms.Button();
            this.spGetRecsInMonitoringTableAdapter2bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spGetRecsInMonitoringTableAdapter3 = new TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter();
            this.fillToolStrip = new System.Windows.Forms.ToolStrip();
            this.countRecToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.countRecToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.dateToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.dateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.fillToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pnlWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmSleepInAlive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cGridDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGrdResult)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvoVelDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvoVelDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvoVelDataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGetRecsInMonitoringBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGetRecsInMonitoringTableAdapter2bindingSource)).BeginInit();
            this.fillToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWait
            // 
            this.pnlWait.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlWait.BackgroundImage = global::TorvoVel.Properties.Resources.Hourglass2D;
            this.pnlWait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWait.Controls.Add(this.lblWait);
            this.pnlWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWait.Location = new System.Drawing.Point(0, 0);
            this.pnlWait.Margin = new System.Windows.Forms.Padding(2);
            this.pnlWait.Name = "pnlWait";
            this.pnlWait.Size = new System.Drawing.Size(267, 153);
            this.pnlWait.TabIndex = 20;
            // 
            // lblWait
            // 
            this.lblWait.BackColor = System.Drawing.Color.AntiqueWhite;
            this.lblWait.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblWait.Location = new System.Drawing.Point(0, 133);
            this.lblWait.Name = "lblWait";
            this.lblWait.Size = new System.Drawing.Size(267, 20);
            this.lblWait.TabIndex = 24;
            this.lblWait.Text = "FETCH DATA ...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.71428F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.42857F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.71429F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.42857F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.42857F));
            this.tableLayoutPanel1.Controls.Add(this.chkLockSaveRepeatMojaz, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.nmSleepInAlive, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkLockLogs, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxNone, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(860, 38);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // chkLockSaveRepeatMojaz
            // 
            this.chkLockSaveRepeatMojaz.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLockSaveRepeatMojaz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chkLockSaveRepeatMojaz.Checked = true;
            this.chkLockSaveRepeatMojaz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockSaveRepeatMojaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLockSaveRepeatMojaz.Location = new System.Drawing.Point(172, 1);
            this.chkLockSaveRepeatMojaz.Margin = new System.Windows.Forms.Padding(1);
            this.chkLockSaveRepeatMojaz.MinimumSize = new System.Drawing.Size(32, 32);
            this.chkLockSaveRepeatMojaz.Name = "chkLockSaveRepeatMojaz";
            this.chkLockSaveRepeatMojaz.Size = new System.Drawing.Size(87, 36);
            this.chkLockSaveRepeatMojaz.TabIndex = 98;
            this.chkLockSaveRepeatMojaz.Text = "ثبت تکرار مجاز";
            this.chkLockSaveRepeatMojaz.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Right;
            this.label10.Location = new System.Drawing.Point(542, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 38);
            this.label10.TabIndex = 101;
            this.label10.Text = "زمان استراحت پرسنل(ثانیه)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nmSleepInAlive
            // 
            this.nmSleepInAlive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nmSleepInAlive.Location = new System.Drawing.Point(646, 3);
            this.nmSleepInAlive.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nmSleepInAlive.Name = "nmSleepInAlive";
            this.nmSleepInAlive.Size = new System.Drawing.Size(211, 24);
            this.nmSleepInAlive.TabIndex = 100;
            this.nmSleepInAlive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nmSleepInAlive.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // chkLockLogs
            // 
            this.chkLockLogs.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLockLogs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chkLockLogs.CausesValidation = false;
            this.chkLockLogs.Checked = true;
            this.chkLockLogs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLockLogs.Location = new System.Drawing.Point(86, 1);
            this.chkLockLogs.Margin = new System.Windows.Forms.Padding(1);
            this.chkLockLogs.MinimumSize = new System.Drawing.Size(32, 32);
            this.chkLockLogs.Name = "chkLockLogs";
            this.chkLockLogs.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.chkLockLogs.Size = new System.Drawing.Size(84, 36);
            this.chkLockLogs.TabIndex = 10;
            this.chkLockLogs.Text = "نمایش لاگ گزارش گیری";
            this.chkLockLogs.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.Location = new System.Drawing.Point(47, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(34, 32);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.UseVisualStyleBackColor = true;
            // 
            // pictureBoxNone
            // 
            this.pictureBoxNone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxNone.ErrorImage = null;
            this.pictureBoxNone.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNone.Image")));
            this.pictureBoxNone.Location = new System.Drawing.Point(1, 1);
            this.pictureBoxNone.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBoxNone.Name = "pictureBoxNone";
            this.pictureBoxNone.Size = new System.Drawing.Size(43, 36);
            this.pictureBoxNone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxNone.TabIndex = 12;
            this.pictureBoxNone.TabStop = false;
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 38);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cGridDevices);
            this.splitContainer1.Panel1.Controls.Add(this.btnSendOnline);
            this.splitContainer1.Panel1.Controls.Add(this.btnSendOffline);
            this.splitContainer1.Panel1.Controls.Add(this.txtMessage);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.btnClear);
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.btnClose);
            this.splitContainer1.Panel2.Controls.Add(this.fillToolStrip);
            this.splitContainer1.Panel2.Controls.Add(this.cGrdResult);
            this.splitContainer1.Size = new System.Drawing.Size(860, 502);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.TabIndex = 11;
            // 
            // cGridDevices
            // 
            this.cGridDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGridDevices.Name = "cGridDevices";
            this.cGridDevices.TabIndex = 101;
            this.cGridDevices.SetGridExStyle += new System.EventHandler(this.cGridDevices_SetGridExStyle);
            this.cGridDevices.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.cGridDevices_FormattingRow);
            this.cGridDevices.CurrentCellChanged += new System.EventHandler(this.cGridDevices_CurrentCellChanged);
            this.cGridDevices.ColumnHeaderClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.cGridDevices_ColumnHeaderClick);
            // 
            // btnSendOnline
            // 
            this.btnSendOnline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendOnline.Location = new System.Drawing.Point(3, 131);
            this.btnSendOnline.Name = "btnSendOnline";
            this.btnSendOnline.Size = new System.Drawing.Size(54, 25);
            this.btnSendOnline.TabIndex = 99;
            this.btnSendOnline.Text = "اتصال دستگاه های انتخاب شده";
            this.btnSendOnline.UseVisualStyleBackColor = true;
            this.btnSendOnline.Click += new System.EventHandler(this.btnSendOnline_Click);
            // 
            // btnSendOffline
            // 
            this.btnSendOffline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendOffline.Location = new System.Drawing.Point(3, 101);
            this.btnSendOffline.Name = "btnSendOffline";
            this.btnSendOffline.Size = new System.Drawing.Size(54, 25);
            this.btnSendOffline.TabIndex = 98;
            this.btnSendOffline.Text = "قطع دستگاه های انتخاب شده";
            this.btnSendOffline.UseVisualStyleBackColor = true;
            this.btnSendOffline.Click += new System.EventHandler(this.btnOffline_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMessage.Location = new System.Drawing.Point(60, 0);
            this.txtMessage.Margin = new System.Windows.Forms.Padding(2);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(800, 155);
            this.txtMessage.TabIndex = 100;
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            // 
            // cGrdResult
            // 
            this.cGrdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrdResult.Name = "cGrdResult";
            this.cGrdResult.TabIndex = 11;
            this.cGrdResult.SetGridExStyle += new System.EventHandler(this.cGrdResult_SetGridExStyle);
            // 
            // bwGoOffline
            // 
            this.bwGoOffline.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGoOffline_DoWork);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::TorvoVel.Properties.Resources.beltPaper_IMG_1_Images_Btn_Box1_48_48_20121227102148;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(97, 1);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = global::TorvoVel.Properties.Resources.btnCancel;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.Location = new System.Drawing.Point(409, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(35, 35);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = " ";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::TorvoVel.Properties.Resources.icon;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Location = new System.Drawing.Point(448, 1);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 35);
            this.button2.TabIndex = 9;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mtxtIlocalIP);
            this.panel1.Controls.Add(this.txtDisplayLocalIP);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGetLocalIP);
            this.panel1.Controls.Add(this.btnSaveLocalIP);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(487, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(289, 33);
            this.panel1.TabIndex = 7;
            this.panel1.Visible = false;
            // 
            // mtxtIlocalIP
            // 
            this.mtxtIlocalIP.Location = new System.Drawing.Point(3, 6);
            this.mtxtIlocalIP.Mask = "000.000.000.000";
            this.mtxtIlocalIP.Name = "mtxtIlocalIP";
            this.mtxtIlocalIP.Size = new System.Drawing.Size(102, 20);
            this.mtxtIlocalIP.TabIndex = 4;
            this.mtxtIlocalIP.ValidatingType = typeof(System.Net.IPAddress);
            // 
            // txtDisplayLocalIP
            // 
            this.txtDisplayLocalIP.Enabled = false;
            this.txtDisplayLocalIP.Location = new System.Drawing.Point(125, 6);
            this.txtDisplayLocalIP.Name = "txtDisplayLocalIP";
            this.txtDisplayLocalIP.ReadOnly = true;
            this.txtDisplayLocalIP.Size = new System.Drawing.Size(102, 20);
            this.txtDisplayLocalIP.TabIndex = 5;
            this.txtDisplayLocalIP.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::TorvoVel.Properties.Resources.btnCancel;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(238, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(21, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGetLocalIP
            // 
            this.btnGetLocalIP.BackgroundImage = global::TorvoVel.Properties.Resources.start_button_export;
            this.btnGetLocalIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGetLocalIP.Location = new System.Drawing.Point(265, 2);
            this.btnGetLocalIP.Name = "btnGetLocalIP";
            this.btnGetLocalIP.Size = new System.Drawing.Size(22, 24);
            this.btnGetLocalIP.TabIndex = 5;
            this.btnGetLocalIP.UseVisualStyleBackColor = true;
            this.btnGetLocalIP.Click += new System.EventHandler(this.btnGetLocalIP_Click);
            // 
            // btnSaveLocalIP
            // 
            this.btnSaveLocalIP.BackgroundImage = global::TorvoVel.Properties.Resources.icon;
            this.btnSaveLocalIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveLocalIP.Location = new System.Drawing.Point(211, 2);
            this.btnSaveLocalIP.Name = "btnSaveLocalIP";
            this.btnSaveLocalIP.Size = new System.Drawing.Size(21, 24);
            this.btnSaveLocalIP.TabIndex = 7;
            this.btnSaveLocalIP.UseVisualStyleBackColor = true;
            this.btnSaveLocalIP.Click += new System.EventHandler(this.btnSaveLocalIP_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "آی پی :";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // spGetRecsInMonitoringBindingSource
            // 
            this.spGetRecsInMonitoringBindingSource.DataMember = "spGetRecsInMonitoring";
            this.spGetRecsInMonitoringBindingSource.DataSource = this.torvoVelDataSet;
            // 
            // spGetRecsInMonitoringTableAdapter
            // 
            this.spGetRecsInMonitoringTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.UpdateOrder = TorvoVel.TorvoVelDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // spGetRecsInMonitoringTableAdapter1
            // 
            this.spGetRecsInMonitoringTableAdapter1.ClearBeforeFill = true;
            // 
            // spGetRecsInMonitoringTableAdapter2
            // 
            this.spGetRecsInMonitoringTableAdapter2.ClearBeforeFill = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = global::TorvoVel.Properties.Resources.Close_16x16;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Location = new System.Drawing.Point(818, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 35);
            this.btnClose.TabIndex = 10;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // spGetRecsInMonitoringTableAdapter2bindingSource
            // 
            this.spGetRecsInMonitoringTableAdapter2bindingSource.DataMember = "spGetRecsInMonitoring";
            this.spGetRecsInMonitoringTableAdapter2bindingSource.DataSource = this.torvoVelDataSet;
            this.spGetRecsInMonitoringTableAdapter2bindingSource.CurrentChanged += new System.EventHandler(this.spGetRecsInMonitoringTableAdapter2bindingSource_CurrentChanged);
            // 
            // spGetRecsInMonitoringTableAdapter3
            // 
            this.spGetRecsInMonitoringTableAdapter3.ClearBeforeFill = true;
            // 
            // fillToolStrip
            // 
            this.fillToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countRecToolStripLabel,
            this.countRecToolStripTextBox,
            this.dateToolStripLabel,
            this.dateToolStripTextBox,
            this.fillToolStripButton});
            this.fillToolStrip.Location = new System.Drawing.Point(0, 0);
            this.fillToolStrip.Name = "fillToolStrip";
            this.fillToolStrip.Size = new System.Drawing.Size(860, 25);
            this.fillToolStrip.TabIndex = 1;
            this.fillToolStrip.Text = "FillToolStrip";
            this.fillToolStrip.Visible = false;
            // 
            // countRecToolStripLabel
            // 
            this.countRecToolStripLabel.Name = "countRecToolStripLabel";
            this.countRecToolStripLabel.Size = new System.Drawing.Size(39, 19);
            this.countRecToolStripLabel.Text = "تعداد";
            // 
            // countRecToolStripTextBox
            // 
            this.countRecToolStripTextBox.Name = "countRecToolStripTextBox";
            this.countRecToolStripTextBox.Size = new System.Drawing.Size(50, 22);
            this.countRecToolStripTextBox.Text = "200";
            // 
            // dateToolStripLabel
            // 
            this.dateToolStripLabel.Name = "dateToolStripLabel";
            this.dateToolStripLabel.Size = new System.Drawing.Size(34, 19);
            this.dateToolStripLabel.Text = "تاریخ";
            // 
            // dateToolStripTextBox
            // 
            this.dateToolStripTextBox.Name = "dateToolStripTextBox";
            this.dateToolStripTextBox.Size = new System.Drawing.Size(80, 22);
            this.dateToolStripTextBox.Text = "۱۳۹۰/۰۶/۰۶";
            // 
            // fillToolStripButton
            // 
            this.fillToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fillToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("fillToolStripButton.Image")));
            this.fillToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fillToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fillToolStripButton.ImageTransparentColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.fillToolStripButton.Name = "fillToolStripButton";
            this.fillToolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fillToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.fillToolStripButton.Text = "به روز رسانی";
            this.fillToolStripButton.Click += new System.EventHandler(this.fillToolStripButton_Click);
            // 
            // frmMonitoringOffLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 540);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LanguageConfigData_enGB = global::TorvoVel.Language_enGB.frmMonitoring;
            this.LanguageConfigData_faIR = global::TorvoVel.Language_faIR.frmMonitoring;
            this.LanguageConfigData_frFR = global::TorvoVel.Language_frFR.frmMonitoring;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMonitoringOffLine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monitoring";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMonitoringOffLine_FormClosed);
            this.Load += new System.EventHandler(this.frmMonitoringOffLine_Load);
            this.Shown += new System.EventHandler(this.frmMonitoringOffLine_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitoringOffLine_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmSleepInAlive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGridDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cGrdResult)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvoVelDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvoVelDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.torvoVelDataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGetRecsInMonitoringBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGetRecsInMonitoringTableAdapter2bindingSource)).EndInit();
            this.fillToolStrip.ResumeLayout(false);
            this.fillToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
