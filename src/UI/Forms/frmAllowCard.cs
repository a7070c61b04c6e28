/*
 * Manages which employees' cards each access device accepts, using three grids: devices, personnel
 * and allowed cards. Whenever the devices grid formats a row, the current device row's columns are
 * copied into fields, and MoveOnGridExDevices reloads the other two grids for that device's
 * DeviceNumber and GateId. Those two fields, where zero means no device is chosen, are the key
 * every write uses. Clicks, keys and buttons on the personnel side insert or delete allowed cards
 * for that device, in the first or second device tables as BaseClient.IsFirstDevice decides.
 * UpdateToDevicesTable then flags the device and reloads the allowed-cards grid. Each
 * Initialization_ method must run before its Refresh counterpart, because the Refresh methods do
 * nothing until the spec it creates exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Microsoft.SqlServer.Server;
using TorvoVel.BLL;
using TorvoVel.BLL.Communications;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.CommonForms;
using TorvoVel.UI.UserControls.CustomGridEX;
using TorvoVel.UI.UserControls.Filter;


namespace TorvoVel.UI.Forms
{
    public class frmAllowCard : BaseForm
    {
        #region Variable

        /// <summary>
        /// Fetches the device list; the filter spec it is given comes from Common_F when the
        /// devices grid is set up.
        /// </summary>
        private Devices_Fetch DevicesSpec = new Devices_Fetch();
        private Common_F objCommon_F = new Common_F();
        /// <summary>
        /// Zero. It is the text shown in the count and row labels when there is nothing to count,
        /// and the fixed return value of the delete helpers.
        /// </summary>
        private const short frameAccept = 0;
        public static ArrayList arrayListDevices = new ArrayList();
        /// <summary>
        /// Back the three grids; each is null until its first fetch, and RefreshDevicesGrid and
        /// RefreshAllowedCardsGrid skip their fetch while their list is still null.
        /// </summary>
        private System.Collections.Generic.List<Device> listDevices;
        private System.Collections.Generic.List<EMPLOYEE> listPersonnels;
        private System.Collections.Generic.List<vwFIDsEmployee> listAllowedCards;
        private Devices_Fetch? specificationDevices;
        /// <summary>
        /// Filter specs created by the Initialization_ methods; the Refresh methods write the
        /// current device, gate, section and cut filter into them before fetching, so they carry
        /// the last device's values between calls.
        /// </summary>
        private Personnels_Fetch specificationPersonnels;
        private FIDs_Fetch specificationAllowedCards;
        private Utilities utilities = new Utilities();

        /// <summary>
        /// Copied from the current rows by the FormattingRow handlers. DeviceNumberDevices and
        /// GateIDDevices identify the device that every insert and delete targets, and a zero in
        /// either is treated as no device chosen. EmpNo is written by both the personnel and the
        /// allowed-cards row handlers, so it holds the value from whichever grid formatted a row
        /// last.
        /// </summary>
        int DeviceNumberDevices, GateIDDevices, BlockLength, PortNumber, GateIDAllowedCards, TimeOut, SerialNumber, GateNumber, EmpNo, PersNo, SectionNo, DeviceNumberAllowedCards, DeviceIDAllowedCards;
        short Replica;
        byte Baudrate, BaudAdjust, ChannelType, ComPort, DeviceType, FormatTextFile, MaxRetry, SystemType, ModemType, CameraType, ServerModelType, IsAllowed;
        bool ClearDataInGetIOs, ExistTextFile, IsSaveImgInDB, IsViaMaster, HasCamera;
        string InstallPlace, IPEthernet, PhoneNumber, SavePath, Password, IPCamera, UserNameCamera, PasswordCamera, GateName, FirstName, LastName,OldDeviceKey,OldDeviceKeyCreation;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX devicesGridEX;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private System.Windows.Forms.Label lblDevicesCount;
        private System.Windows.Forms.Label lblDevicesRow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnSearchDevices;
        private System.Windows.Forms.Button btnDeleteFilterDevices;
        private System.Windows.Forms.Button btnNoneSelectDevices;
        private System.Windows.Forms.Button btnSelectAllDevices;
        private System.Windows.Forms.Button btnAllowedCardsLeft;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingSource personnelBindingSource;
        private System.Windows.Forms.BindingSource allowedCardBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label lblPersonnelsCount;
        private System.Windows.Forms.Label lblPersonnelsRow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lblAllowedCardsCount;
        private System.Windows.Forms.Label lblAllowedCardsRow;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnPersonnelsRight;
        private System.Windows.Forms.Label lbPleaseWait;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectAllAllowedCards;
        private System.Windows.Forms.Button btnNoneSelectAllowedCards;
        private System.Windows.Forms.Button btnNoneSelectPersonnels;
        private System.Windows.Forms.Button btnSelectAllPersonnels;
        private System.Windows.Forms.ComboBox cbSectionsSec_No;
        private System.Windows.Forms.Label lblSectionsTitle;
        private System.Windows.Forms.ComboBox cbSectionsTitle;
        private System.Windows.Forms.CheckBox cbViewIsCut;
        private System.Windows.Forms.Button btnCopyToDevices;
        private System.Windows.Forms.GroupBox gbAllowNoneAllow;
        private System.Windows.Forms.RadioButton rbNoneAllowed;
        private System.Windows.Forms.RadioButton rbAllowed;
        private System.Windows.Forms.Button btnFillPersonnels;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX allowedCardGridEX;
        private TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX personnelGridEX;
        private System.Windows.Forms.Label lblPersonnels;
        private System.Windows.Forms.Label lblAllowedCards;
        private System.Windows.Forms.Label lblDevices;
        #endregion

        public frmAllowCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the spec from Common_F, which also prepares the grid, then loads the device list
        /// with it and binds the list through the designer's binding source. A null spec or a null
        /// list leaves the grid and labels untouched.
        /// </summary>
        private void Initialization_devicesGridEX()
        {
            specificationDevices = objCommon_F.Fill_devicesGridEX(devicesGridEX);
            if (specificationDevices != null)
            {
                this.listDevices = DevicesSpec.GetFilterDevices(specificationDevices, 0);
                if (this.listDevices != null)
                {
                    deviceBindingSource.DataSource = this.listDevices;
                    if (this.listDevices.Count > 0)
                    {
                        this.lblDevicesCount.Text = this.listDevices.Count.ToString();
                    }
                    else
                    {
                        this.lblDevicesCount.Text = frameAccept.ToString();
                    }
                    this.lblDevicesRow.Text = devicesGridEX.CurrentRecord.ToString();
                }
            }
        }

        /// <summary>
        /// Checking one radio in the group box unchecks the other. Only rbNoneAllowed has a
        /// CheckedChanged handler, so the grids reload only when rbNoneAllowed's state actually
        /// flips.
        /// </summary>
        private void SelectedUser(bool Selected)
        {
            try
            {
                if (Selected == true)
                {
                    rbAllowed.Checked = true;
                }
                else
                {
                    rbNoneAllowed.Checked = true;
                }
            }
            catch (Exception ex)
            { }
        }

        private void MoveOnGridExDevices()
        {
            try
            {
                // Both the device number and the gate must be non-zero; otherwise the personnel
                // and allowed-card grids are only re-initialized, with no device filter applied.
                if (DeviceNumberDevices != 0 && GateIDDevices != 0)
                {
                    // Captions are cut back to their first 6 and 10 characters before a count is
                    // appended, so repeated calls replace the suffix instead of stacking it:
                    // 'ABCDEF (12)' becomes 'ABCDEF' and then 'ABCDEF (40)'. The longer captions
                    // set by cbViewIsCut_CheckedChanged are cut the same way.
                    if (lblPersonnels.Text.Length > 6)
                    {
                        lblPersonnels.Text = lblPersonnels.Text.Remove(6);
                    }
                    lblPersonnels.Text += " (" + BlockLength + ")";
                    if (lblAllowedCards.Text.Length > 10)
                    {
                        lblAllowedCards.Text = lblAllowedCards.Text.Remove(10);
                    }
                    lblAllowedCards.Text += " (" + PortNumber + ")";
                    lblDevices.Text = "دستگاه ها";
                    // Appends the binding source's zero-based Position and the FIDs employees
                    // table row count from Common_F; for example, position 2 with 350 rows gives '
                    // - 2 (350)'.
                    lblDevices.Text += " - " + deviceBindingSource.Position + " (" + objCommon_F.GetFIDsEmployeesTableRowCount() + ")";
                    // Each Initialization_ call creates the spec its Refresh call needs; swapping
                    // the order would leave the spec null on first use, and that refresh would do
                    // nothing.
                    Initialization_personnelGridEX();
                    RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
                    Initialization_allowedCardGridEX();
                    RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
                }
                else
                {
                    lblDevices.Text = "دستگاه ها";
                    Initialization_personnelGridEX();
                    Initialization_allowedCardGridEX();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Refetches the devices with the existing spec into a new BindingSource that replaces the
        /// grid's data source. Binding is suspended while the list is swapped, so the grid does not
        /// redraw mid-change. It needs both the spec and a list from an earlier load.
        /// </summary>
        private void RefreshDevicesGrid()
        {
            try
            {
                if (specificationDevices != null && this.listDevices != null)
                {
                    BindingSource bs = new BindingSource();
                    bs.SuspendBinding();
                    this.listDevices = DevicesSpec.GetFilterDevices(specificationDevices, 0);
                    if (this.listDevices != null)
                    {
                        if (this.listDevices.Count > 0)
                        {
                            this.lblDevicesCount.Text = this.listDevices.Count.ToString();
                        }
                        else
                        {
                            this.lblDevicesCount.Text = frameAccept.ToString();
                        }
                    }
                    bs.DataSource = this.listDevices;
                    this.devicesGridEX.DataSource = bs;
                    bs.ResumeBinding();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnSearchDevices_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the shared filter dialog over the device binding source and the devices
                // grid, modally.
                FilterOption filterOption = new FilterOption(deviceBindingSource, devicesGridEX, "EntityList");
                filterOption.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDeleteFilterDevices_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every grid filter and rebinds the device list held from the last fetch,
                // without refetching, then sets the count label to that list's size.
                BindingSource bs = new BindingSource();
                bs.SuspendBinding();
                bs.DataSource = this.listDevices;
                this.devicesGridEX.RemoveFilters();
                this.devicesGridEX.DataSource = bs;
                bs.ResumeBinding();
                if (this.listDevices != null)
                {
                    if (this.listDevices.Count > 0)
                    {
                        this.lblDevicesCount.Text = this.listDevices.Count.ToString();
                    }
                    else
                    {
                        this.lblDevicesCount.Text = frameAccept.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void devicesGridEX_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Runs for each row the grid formats, but reads the grid's current row through
            // GetRow() and GetValue, not the row being formatted, so every pass reloads the same
            // current device. The row label is 1-based: position 0 shows '1', and -1 (no current
            // row) shows '0'.
            if (this.devicesGridEX.GetRow().Position > -1)
            {
                this.lblDevicesRow.Text = (this.devicesGridEX.GetRow().Position + 1).ToString();
            }
            else
            {
                this.lblDevicesRow.Text = frameAccept.ToString();
            }
            // Only record rows carry device columns. Group or header rows leave the previous
            // device's fields in place, though MoveOnGridExDevices still runs with them.
            if (this.devicesGridEX.GetRow().RowType == RowType.Record)
            {
                // Convert maps a null cell to 0 or to an empty string, so a missing DeviceNumber
                // or GateId leaves the device counted as not chosen.
                DeviceNumberDevices = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["DeviceNumber"]));
                GateIDDevices = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["GateId"]));
                BlockLength = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["Block_Length"]));
                PortNumber = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["Port_Number"]));
                Replica = Convert.ToInt16(devicesGridEX.GetValue(devicesGridEX.Columns["Replica"]));
                InstallPlace = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["InstallPlace"]));
                GateName = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["Gate_Name"]));
                IPEthernet = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["IP_Ethernet"]));
                TimeOut = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["TimeOut_Ethernet"]));
                ChannelType = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["ChannelType"]));
                Baudrate = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["BaudRate"]));
                BaudAdjust = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["Baud_Adjust"]));
                ComPort = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["ComPort"]));
                PhoneNumber = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["PhoneNumber"]));
                SerialNumber = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["Serial_Number"]));
                DeviceType = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["DeviceType"]));
                SystemType = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["SystemType"]));
                GateNumber = Convert.ToInt32(devicesGridEX.GetValue(devicesGridEX.Columns["GateNumber"]));
                SavePath = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["SavePath"]));
                FormatTextFile = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["FormatTextFile"]));
                ExistTextFile = Convert.ToBoolean(devicesGridEX.GetValue(devicesGridEX.Columns["ExistTextFile"]) ?? false);
                Password = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["Password"]));
                IsSaveImgInDB = Convert.ToBoolean(devicesGridEX.GetValue(devicesGridEX.Columns["IsSaveImgInDB"]) ?? false);
                MaxRetry = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["MaxRetry"]));

                IsViaMaster = Convert.ToBoolean(devicesGridEX.GetValue(devicesGridEX.Columns["IsViaMaster"]));
                HasCamera = Convert.ToBoolean(devicesGridEX.GetValue(devicesGridEX.Columns["HasCamera"]));
                CameraType = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["CameraType"]));
                IPCamera = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["IP_Camera"]));
                UserNameCamera = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["User_Name_Camera"]));
                PasswordCamera = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["Password_Camera"]));

                ModemType = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["ModemType"]));
                ServerModelType = Convert.ToByte(devicesGridEX.GetValue(devicesGridEX.Columns["ServerModelType"]) ?? 0);
                ClearDataInGetIOs = Convert.ToBoolean(devicesGridEX.GetValue(devicesGridEX.Columns["ClearDataInGetIOs"]) ?? false);
                OldDeviceKey = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["OldDeviceKey"]));
                OldDeviceKeyCreation = Convert.ToString(devicesGridEX.GetValue(devicesGridEX.Columns["OldDeviceKeyCreation"]));
              }
            // Runs on every formatting pass, so each row the grid draws reloads the personnel and
            // allowed-card grids for the current device.
            MoveOnGridExDevices();
        }

        private void devicesGridEX_MouseClick(object sender, MouseEventArgs e)
        {
            // حذف چک مارکهای دستگاه های قبل از انتخاب دستگاه بعدی یا انتخاب کردن همان دستگاه 
            deviceBindingSource.CurrencyManager.SuspendBinding();
            deviceBindingSource.SuspendBinding();
            // Binding is suspended while the loop clears IsAllow on every device, so the grid is
            // not refreshed per item. After resuming, only the clicked current row gets IsAllow
            // true, which leaves at most one flagged device.
            foreach (Device user in listDevices)
            {
                user.IsAllow = false;
            }
            deviceBindingSource.CurrencyManager.ResumeBinding();
            deviceBindingSource.ResumeBinding();
            this.devicesGridEX.SetValue("IsAllow", true);
        }

        private void devicesGridEX_KeyUp(object sender, KeyEventArgs e)
        {
            // Does the same clearing as the mouse handler, on any key release. Afterwards the
            // current row's Selected cell, not IsAllow, is set to true, so no device keeps IsAllow
            // set after a key.
            foreach (Device user in listDevices)
            {
                user.IsAllow = false;
            }
            deviceBindingSource.CurrencyManager.ResumeBinding();
            deviceBindingSource.ResumeBinding();
            this.devicesGridEX.SetValue("Selected", true);
        }




    
        /// <summary>
        /// Opens the same filter dialog as btnSearchDevices over the device binding source; it does
        /// not change IsAllow or the row selection itself.
        /// </summary>
        private void btnSelectAllDevices_Click(object sender, EventArgs e)
        {
            try
            {
                FilterOption filterOption = new FilterOption(deviceBindingSource, devicesGridEX, "EntityList");
                filterOption.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same as btnSelectAllDevices_Click: only the filter dialog is shown.
        /// </summary>
        private void btnNoneSelectDevices_Click(object sender, EventArgs e)
        {
            try
            {
                FilterOption filterOption = new FilterOption(deviceBindingSource, devicesGridEX, "EntityList");
                filterOption.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the devices and allowed-cards versions, this only creates the spec and refreshes
        /// the labels from the list already held. The employees are fetched by
        /// RefreshPersonnelsGrid, which must follow it.
        /// </summary>
        private void Initialization_personnelGridEX()
        {
            specificationPersonnels = objCommon_F.Fill_personnelGridEX(personnelGridEX, this.btnFillPersonnels);
            if (specificationPersonnels != null)
            {
                if (this.listPersonnels != null)
                {
                    if (this.listPersonnels.Count > 0)
                    {
                        this.lblPersonnelsCount.Text = this.listPersonnels.Count.ToString();
                    }
                    else
                    {
                        this.lblPersonnelsCount.Text = frameAccept.ToString();
                    }
                    this.lblPersonnelsRow.Text = personnelGridEX.CurrentRecord.ToString();
                }
            }
        }

        private void MoveOnGridExPersonnels()
        {
            // Null cells become 0 through ?? before conversion; the names become empty strings.
            EmpNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["EmpNo"]) ?? 0);
            PersNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["PersNo"]) ?? 0);
            FirstName = Convert.ToString(personnelGridEX.GetValue(personnelGridEX.Columns["FirstName"]));
            LastName = Convert.ToString(personnelGridEX.GetValue(personnelGridEX.Columns["LastName"]));
            SectionNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["SecNo"]) ?? 0);
        }

        /// <summary>
        /// Employees are fetched for the first or second device set according to
        /// BaseClient.IsFirstDevice, under the spec from Initialization_personnelGridEX, given the
        /// device, the section and the cut-cards choice. Nothing happens until the spec exists.
        /// </summary>
        private void RefreshPersonnelsGrid(int deviceNumber, int gateID, bool IsCut, int SectionNo)
        {
            // The cut filter comes from cbViewIsCut's current state. Callers pass SectionNo 0,
            // except the section combo handler, which passes the chosen section's number. A null
            // result still replaces the list and binds an empty source, while the count label
            // keeps its old value.
            try
            {
                if (specificationPersonnels != null)
                {
                    specificationPersonnels.DeviceNumber = deviceNumber;
                    specificationPersonnels.GateID = gateID;
                    specificationPersonnels.SecNo = SectionNo;
                    specificationPersonnels.IsCut = cbViewIsCut.Checked;
                    BindingSource bs = new BindingSource();
                    bs.SuspendBinding();
                    this.listPersonnels = objCommon_F.Get_EMPLOYEEofDevice(this.BaseClient.IsFirstDevice, specificationPersonnels);

                    if (this.listPersonnels != null)
                    {
                        if (this.listPersonnels.Count > 0)
                        {
                            this.lblPersonnelsCount.Text = this.listPersonnels.Count.ToString();
                        }
                        else
                        {
                            this.lblPersonnelsCount.Text = frameAccept.ToString();
                        }
                    }
                    bs.DataSource = this.listPersonnels;
                    this.personnelGridEX.DataSource = bs;
                    bs.ResumeBinding();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void personnelGridEX_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key release, navigation keys included, writes for the row that is current
                // after the key; rbAllowed chooses insert or delete. A null EmpNo cell converts to
                // 0 and is sent as employee 0.
                int empNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["EmpNo"]));
                int persNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["PersNo"]));
                bool isAllowed = Convert.ToBoolean(personnelGridEX.GetValue(personnelGridEX.Columns["IsAllowed"]) ?? false);
                if (rbAllowed.Checked == true)
                {
                    // IsFirstDevice picks AllowedCards_Fetch or AllowedCardsSecondDevice_Fetch;
                    // both take the same device, gate, employee and gate-detection setting.
                    if (this.BaseClient.IsFirstDevice == false)
                    {
                        new AllowedCardsSecondDevice_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                    }
                    else
                    {
                        new AllowedCards_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                    }


                    // The cell is set directly, so the row shows its new state without refetching
                    // the personnel list.
                    this.personnelGridEX.SetValue("IsAllowed", true);
                    this.personnelGridEX.GetRow().Selected = true;

                }
                else
                {
                    if (this.BaseClient.IsFirstDevice == false)
                    {
                        new AllowedCardsSecondDevice_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                    }
                    else
                    {

                        new AllowedCards_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                    }
                    this.personnelGridEX.SetValue("IsAllowed", false);
                    this.personnelGridEX.GetRow().Selected = true;
                }
                // Flags the device and reloads the allowed-cards grid, so it shows the card just
                // added or removed.
                UpdateToDevicesTable(DeviceNumberDevices, 0);
            }
            catch (Exception ex)
            {
                // Failures are logged, and the grid cell keeps whatever was set before the
                // exception.
                WritLogFile.WriteLog(ex.ToString());
            }
        }

        private void personnelGridEX_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Same write as personnelGridEX_KeyUp, made for the grid's current row at the time
                // of the click.
                int empNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["EmpNo"]));
                int persNo = Convert.ToInt32(personnelGridEX.GetValue(personnelGridEX.Columns["PersNo"]));
                bool isAllowed = Convert.ToBoolean(personnelGridEX.GetValue(personnelGridEX.Columns["IsAllowed"]) ?? false);
                if (rbAllowed.Checked == true)
                {
                    if (this.BaseClient.IsFirstDevice == false)
                    {
                        new AllowedCardsSecondDevice_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                    }
                    else
                    {
                        new AllowedCards_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                    }

                    this.personnelGridEX.SetValue("IsAllowed", true);
                    this.personnelGridEX.GetRow().Selected = true;

                }
                else
                {
                    if (this.BaseClient.IsFirstDevice == false)
                    {
                        new AllowedCardsSecondDevice_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                    }
                    else
                    {

                        new AllowedCards_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                    }
                    this.personnelGridEX.SetValue("IsAllowed", false);
                    this.personnelGridEX.GetRow().Selected = true;
                }
                UpdateToDevicesTable(DeviceNumberDevices, 0);
            }
            catch (Exception ex)
            {
                WritLogFile.WriteLog(ex.ToString());
            }
        }

        private void btnSelectAllPersonnels_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks the grid's top-level rows and inserts only where IsAllowed is false or
                // null, so employees already allowed are not inserted twice. The device is flagged
                // once after the loop, not per row, and an empty grid writes nothing.
                if (this.personnelGridEX.RowCount > 0)
                {
                    foreach (var row in personnelGridEX.GetRows())
                    {
                        int empNo = Convert.ToInt32(row.Cells["EmpNo"].Value);
                        int persNo = Convert.ToInt32(row.Cells["PersNo"].Value);
                        bool isAllowed = Convert.ToBoolean(row.Cells["IsAllowed"].Value ?? false);

                        if (!isAllowed)
                        {

                            if (this.BaseClient.IsFirstDevice == false)
                            {
                                new AllowedCardsSecondDevice_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                            }
                            else
                            {
                                new AllowedCards_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                            }


                            row.Cells["IsAllowed"].Value = true;
                            row.Selected = true;
                        }
                    }
                    UpdateToDevicesTable(DeviceNumberDevices, 0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnNoneSelectPersonnels_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the select-all loop: only rows whose IsAllowed is true are deleted, and
                // the device is flagged once at the end.
                if (this.personnelGridEX.RowCount > 0)
                {
                    foreach (var row in personnelGridEX.GetRows())
                    {
                        int empNo = Convert.ToInt32(row.Cells["EmpNo"].Value);
                        int persNo = Convert.ToInt32(row.Cells["PersNo"].Value);
                        bool isAllowed = Convert.ToBoolean(row.Cells["IsAllowed"].Value ?? false);

                        if (isAllowed)
                        {

                            // For the first device set, the employee's day, week, month and year
                            // policy items are removed before the allowed card itself is deleted;
                            // the second device set deletes only the card.
                            if (this.BaseClient.IsFirstDevice == false)
                            {
                                new AllowedCardsSecondDevice_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                            }
                            else
                            {
                                // حذف کتابخانه قوانین روزانه
                                new XtraPolicyDayItem_Fetch().RemoveFromPolicyDays(empNo);
                                // حذف کتابخانه قوانین هفتگی
                                new xtraPolicyWeekItem_Fetch().RemoveFromPolicyWeeks(empNo);
                                // حذف کتابخانه قوانین ماهانه
                                new xtraPolicyMonthItem_Fetch().RemoveFromPolicyMonths(empNo);
                                // حذف کتابخانه قوانین سالانه
                                new xtraPolicyYearItem_Fetch().RemoveFromPolicyYears(empNo);

                                new AllowedCards_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                            }
                            row.Cells["IsAllowed"].Value = false;
                            row.Selected = true;
                        }
                    }
                    UpdateToDevicesTable(DeviceNumberDevices, 0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void personnelGridEX_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // The row label is 1-based from the current row's position; -1 shows '0'.
            if (this.personnelGridEX.GetRow().Position > -1)
            {
                this.lblPersonnelsRow.Text = (this.personnelGridEX.GetRow().Position + 1).ToString();
            }
            else
            {
                this.lblPersonnelsRow.Text = frameAccept.ToString();
            }
            if (this.personnelGridEX.GetRow().RowType == RowType.Record)
            {
                // Rows with an image get a tooltip on their Image cell. The current row's employee
                // fields are then copied into the shared fields.
                if (personnelGridEX.GetValue(personnelGridEX.Columns["Image"]) != null)
                {
                    this.personnelGridEX.GetRow().Cells["Image"].ToolTipText = "تصویر";
                }
                this.MoveOnGridExPersonnels();
            }
        }

        private void Initialization_allowedCardGridEX()
        {
            // Fetches with the spec exactly as Common_F returns it, before any device is written
            // into it. RefreshAllowedCardsGrid later narrows it to the current device.
            specificationAllowedCards = objCommon_F.Fill_allowedCardGridEX(allowedCardGridEX);
            if (specificationAllowedCards != null)
            {
                this.listAllowedCards = objCommon_F.Get_AllowedCard(this.BaseClient.IsFirstDevice, specificationAllowedCards);

                if (this.listAllowedCards != null)
                {
                    if (this.listAllowedCards.Count > 0)
                    {
                        this.lblAllowedCardsCount.Text = this.listAllowedCards.Count.ToString();
                    }
                    else
                    {
                        this.lblAllowedCardsCount.Text = frameAccept.ToString();
                    }
                    this.lblAllowedCardsRow.Text = allowedCardGridEX.CurrentRecord.ToString();
                }
            }
        }

        private void MoveOnGridExAllowedCards()
        {
            // The column keys are paths into the row's EmpDeservedPassPerson member. EmpNo is the
            // same field that MoveOnGridExPersonnels writes.
            DeviceNumberAllowedCards = Convert.ToInt32(allowedCardGridEX.GetValue(allowedCardGridEX.Columns["EmpDeservedPassPerson.DeviceNumber"]));
            GateIDAllowedCards = Convert.ToInt32(allowedCardGridEX.GetValue(allowedCardGridEX.Columns["EmpDeservedPassPerson.GateId"]));
            EmpNo = Convert.ToInt32(allowedCardGridEX.GetValue(allowedCardGridEX.Columns["EmpDeservedPassPerson.EmpNo"]));
        }

        private void RefreshAllowedCardsGrid(int deviceNumber, int gateID)
        {
            // Skipped until Initialization_allowedCardGridEX has produced both a spec and a list.
            // A null first fetch therefore keeps this grid from refreshing until initialization
            // runs again.
            if (specificationAllowedCards != null && this.listAllowedCards != null)
            {
                specificationAllowedCards.DeviceNumber = deviceNumber;
                specificationAllowedCards.GateID = gateID;
                specificationAllowedCards.IsCut = cbViewIsCut.Checked;
                BindingSource bs = new BindingSource();
                bs.SuspendBinding();
                this.listAllowedCards = objCommon_F.Get_AllowedCard(this.BaseClient.IsFirstDevice, specificationAllowedCards);

                if (this.listAllowedCards != null)
                {
                    if (this.listAllowedCards.Count > 0)
                    {
                        this.lblAllowedCardsCount.Text = this.listAllowedCards.Count.ToString();
                    }
                    else
                    {
                        this.lblAllowedCardsCount.Text = frameAccept.ToString();
                    }
                }
                bs.DataSource = this.listAllowedCards;
                this.allowedCardGridEX.DataSource = bs;
                bs.ResumeBinding();
            }
            // Runs even when the fetch was skipped, reading the grid's current row into the
            // allowed-card fields.
            MoveOnGridExAllowedCards();
        }

        private void allowedCardGridEX_KeyUp(object sender, KeyEventArgs e)
        {
            // Clicking or keying in the allowed-cards grid only reloads the personnel grid for the
            // current device; nothing is written.
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
        }

        private void allowedCardGridEX_MouseClick(object sender, MouseEventArgs e)
        {
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
        }

        private void btnSelectAllAllowedCards_Click(object sender, EventArgs e)
        {
            try
            {
                // Iterates the personnel grid's rows, not the allowed-cards grid's. Each row's
                // EmpNo is inserted whatever its IsAllowed cell holds, and the IsAllowed value is
                // written to the grid's current row. UpdateToDevicesTable runs once per row,
                // reloading the allowed-cards grid each time. The RowCount check sits inside the
                // loop, so an empty grid never enters it.
                foreach (var row in personnelGridEX.GetRows())
                {
                    int empNo = Convert.ToInt32(row.Cells["EmpNo"].Value);
                    int persNo = Convert.ToInt32(row.Cells["PersNo"].Value);
                    bool isAllowed = Convert.ToBoolean(row.Cells["IsAllowed"].Value ?? false);

                    if (this.personnelGridEX.RowCount > 0)
                    {
                        if (this.BaseClient.IsFirstDevice == false)
                        {
                            new AllowedCardsSecondDevice_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                        }
                        else
                        {
                            new AllowedCards_Fetch().Insert(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                        }


                        this.personnelGridEX.SetValue("IsAllowed", true);
                        this.personnelGridEX.GetRow().Selected = true;

                        UpdateToDevicesTable(DeviceNumberDevices, 0);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnNoneSelectAllowedCards_Click(object sender, EventArgs e)
        {
            try
            {
                // Same shape as btnSelectAllAllowedCards_Click, with Delete instead of Insert;
                // unlike btnNoneSelectPersonnels_Click, no policy items are removed. Exceptions
                // are swallowed, so a failure partway through leaves the earlier rows already
                // deleted.
                foreach (var row in personnelGridEX.GetRows())
                {
                    int empNo = Convert.ToInt32(row.Cells["EmpNo"].Value);
                    int persNo = Convert.ToInt32(row.Cells["PersNo"].Value);
                    bool isAllowed = Convert.ToBoolean(row.Cells["IsAllowed"].Value ?? false);

                    if (this.personnelGridEX.RowCount > 0)
                    {
                        if (this.BaseClient.IsFirstDevice == false)
                        {
                            new AllowedCardsSecondDevice_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                        }
                        else
                        {
                            new AllowedCards_Fetch().Delete(DeviceNumberDevices, GateIDDevices, empNo, BaseClient.ClinetSetting.EnumGateIDDetectMethod);
                        }


                        this.personnelGridEX.SetValue("IsAllowed", false);
                        this.personnelGridEX.GetRow().Selected = true;

                        UpdateToDevicesTable(DeviceNumberDevices, 0);
                    }
                }
            }
            catch
            {
            }
        }

        private void allowedCardGridEX_FormattingRow(object sender, RowLoadEventArgs e)
        {
            int VisibleRowIndex;
            // Uses the current row's VisibleIndex, so the number counts the grid's visible rows:
            // index 4 shows '5'. With no rows the label keeps its previous text.
            if (allowedCardGridEX.RowCount > 0)
            {
                VisibleRowIndex = allowedCardGridEX.CurrentRow.VisibleIndex;
                if (VisibleRowIndex > -1)
                {
                    this.lblAllowedCardsRow.Text = (VisibleRowIndex + 1).ToString();
                }
                else
                {
                    this.lblAllowedCardsRow.Text = frameAccept.ToString();
                }
            }

            if (this.allowedCardGridEX.GetRow().RowType == RowType.Record)
            {
                this.MoveOnGridExAllowedCards();
            }
        }

        private void InitializationCaptions()
        {
            // Fills the section-number and section-title combos together; the number combo is
            // hidden and is read by cbSectionsTitle_SelectedIndexChanged.
            objCommon_F.FillSeccionsComboNew(cbSectionsSec_No, cbSectionsTitle);
        }

        private void InitializationComponents()
        {
        }

        private void ViewTables()
        {

            // All three fonts take their family from allowedCardGridEX's font and only their sizes
            // from the client settings, one size per grid.
            Font devicesGridEXFont = new Font(allowedCardGridEX.Font.Name, BaseClient.ClinetSetting.FontSizeGridDevices);
            Font personnelGridEXFont = new Font(allowedCardGridEX.Font.Name, BaseClient.ClinetSetting.FontSizeGridPersonnel);
            Font allowedCardGridEXFont = new Font(allowedCardGridEX.Font.Name, BaseClient.ClinetSetting.FontSizeGridAllowedCard);

            this.devicesGridEX.Font = devicesGridEXFont;
            this.personnelGridEX.Font = personnelGridEXFont;
            this.allowedCardGridEX.Font = allowedCardGridEXFont;

        }

        private void SelectGridEX(GridEX gridEXInput, bool checkMark)
        {
        }

        private void SelectGridEX_AllowedCards_Personnels(GridEX gridEXInput, bool checkMark)
        {
            // Acts on every selected record row of the given grid. With checkMark true it inserts
            // an allowed card, but only while rbAllowed is checked. With checkMark false it
            // deletes the allowed card while rbAllowed is checked; with rbNoneAllowed checked it
            // calls DeletePersonnel for the employee instead. Each handled row triggers
            // UpdateToDevicesTable when a device number is set, which reloads the allowed-cards
            // grid per row.
            GridEXSelectedItemCollection selectedRows = gridEXInput.SelectedItems;
            foreach (GridEXSelectedItem item in selectedRows)
            {
                if (item.RowType == RowType.Record)
                {
                    if (checkMark == false)
                    {
                        if (rbAllowed.Checked == true)
                        {
                            DeleteFromAllowedCardsTable(DeviceNumberDevices, GateIDDevices, Convert.ToInt64(item.GetRow().Cells["EmpNo"].Value));
                        }
                        else
                        {
                            DeleteFromPersonnelsTable(Convert.ToInt32(item.GetRow().Cells["EmpNo"].Value));
                        }
                    }
                    else
                    {
                        if (rbAllowed.Checked == true)
                        {
                            InsertToAllowedCardsTable(DeviceNumberDevices, GateIDDevices, Convert.ToInt64(item.GetRow().Cells["EmpNo"].Value));
                        }
                    }

                    if (DeviceNumberDevices != 0)
                    {
                        UpdateToDevicesTable(DeviceNumberDevices, 0);
                    }
                }
            }
        }

        private short DeleteFromAllowedCardsTable(int deviceNumber, int gateID, long empNo)
        {

            try
            {
                // A new Common_F is built for the delete and given BaseClient, rather than using
                // objCommon_F.
                new BLL.Common_F().DeleteAllowedCard(deviceNumber, gateID, empNo, this.BaseClient);

            }
            catch (Exception ex)
            {
                WritLogFile.WriteLog(ex.ToString());
            }

            // Returns 0 whether or not the delete threw; errors reach only the log.
            return frameAccept;
        }

        private void InsertToAllowedCardsTable(int deviceNumber, int gateID, long empNo)
        {
            // No try/catch here: an insert failure propagates to the caller. In CopyToDevices it
            // ends the whole copy at that point.
            objCommon_F.Ins_AllowedCard(this.BaseClient.IsFirstDevice, deviceNumber, gateID, empNo);

        }

        private short DeleteFromPersonnelsTable(int empNo)
        {
            try
            {
                // Deletes the employee through Common_F with BaseClient; errors are logged and 0
                // is returned regardless.
                new BLL.Common_F().DeletePersonnel(empNo, this.BaseClient);
            }
            catch (Exception ex)
            {
                WritLogFile.WriteLog(ex.ToString());
            }

            return frameAccept;
        }

        private void FillSectionsTitle()
        {
            // The handler is detached while the text is set, so this change does not reload the
            // personnel grid; it is reattached afterwards for user changes.
            cbSectionsTitle.SelectedIndexChanged -= this.cbSectionsTitle_SelectedIndexChanged;
            cbSectionsTitle.Text = "همه بخشها";
            cbSectionsTitle.SelectedIndexChanged += this.cbSectionsTitle_SelectedIndexChanged;
            GC.SuppressFinalize(cbSectionsTitle);
            GC.SuppressFinalize(cbSectionsSec_No);
        }

        private void EnabledComponents(bool flagEnabled)
        {
            // Switches all three panels' interactive controls together: true enables them, false
            // disables them.
            devicesGridEX.Enabled = flagEnabled;
            btnSearchDevices.Enabled = flagEnabled;
            btnDeleteFilterDevices.Enabled = flagEnabled;
            btnSelectAllDevices.Enabled = flagEnabled;
            btnNoneSelectDevices.Enabled = flagEnabled;

            personnelGridEX.Enabled = flagEnabled;
            btnFillPersonnels.Enabled = flagEnabled;
            cbSectionsSec_No.Enabled = flagEnabled;
            cbSectionsTitle.Enabled = flagEnabled;
            cbViewIsCut.Enabled = flagEnabled;
            btnSelectAllPersonnels.Enabled = flagEnabled;
            btnNoneSelectPersonnels.Enabled = flagEnabled;
            gbAllowNoneAllow.Enabled = flagEnabled;
            rbAllowed.Enabled = flagEnabled;
            rbNoneAllowed.Enabled = flagEnabled;
            btnCopyToDevices.Enabled = flagEnabled;

            allowedCardGridEX.Enabled = flagEnabled;
            btnSelectAllAllowedCards.Enabled = flagEnabled;
            btnNoneSelectAllowedCards.Enabled = flagEnabled;
        }

        /// <summary>
        /// The filter dialog picks the devices; the current device's allowed cards are then copied
        /// to each of them.
        /// </summary>
        private void CopyToDevices()
        {
            try
            {
                // The source device and gate are captured before the dialog opens, so its card
                // list is fixed even if the dialog changes the current row. The source spec asks
                // for IsCut true.
                if (DeviceNumberDevices == 0 || GateIDDevices == 0)
                {
                    PwWarningMessageBox("دستگاه را تعیین نمایید", "خطا");
                    return;
                }
                int fromDevice = DeviceNumberDevices, fromGate = GateIDDevices;
                List<vwFIDsEmployee> cards = objCommon_F.Get_AllowedCard(this.BaseClient.IsFirstDevice, new FIDs_Fetch { DeviceNumber = fromDevice, GateID = fromGate, IsCut = true });
                FilterOption filterOption = new FilterOption(deviceBindingSource, devicesGridEX, "EntityList");
                // Any dialog result other than OK, including simply closing it, ends the copy
                // before anything is written.
                if (filterOption.ShowDialog() != DialogResult.OK)
                    return;
                // The targets are the devices grid's top-level rows after the dialog closes, with
                // the source device skipped. Each card's CARDNO is inserted as the employee number
                // for the target; 3 target devices and 40 cards make 120 inserts and 3
                // UpdateToDevicesTable calls. Each of those calls reloads the allowed-cards grid
                // for the current device, not the target.
                foreach (GridEXRow row in devicesGridEX.GetRows())
                {
                    int deviceNumber = Convert.ToInt32(row.Cells["DeviceNumber"].Value), gateID = Convert.ToInt32(row.Cells["GateId"].Value);
                    if (deviceNumber == fromDevice && gateID == fromGate)
                        continue;
                    foreach (vwFIDsEmployee card in cards)
                        InsertToAllowedCardsTable(deviceNumber, gateID, (long)card.CARDNO);
                    UpdateToDevicesTable(deviceNumber, 0);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Marks the device's allowed list as changed and reloads the allowed-cards grid, so it
        /// follows every change.
        /// </summary>
        private void UpdateToDevicesTable(int deviceID, byte isAllowed)
        {
            // Every call here passes the device number as deviceID and 0 as isAllowed. The reload
            // that follows uses the form's current device and gate, not deviceID.
            objCommon_F.UpdateToDevicesTable(deviceID, isAllowed);
            RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
        }

        #region frmAllowCard_Load
        private void InitializationListView(ListView listViewInput)
        {
        }

        /// <summary>
        /// Loads the devices grid, then the sections, the allowed-cards and personnel specs, and
        /// the fonts. Checking rbAllowed last makes granting the default action for personnel
        /// clicks and keys.
        /// </summary>
        private void frmAllowCard_Load(object sender, EventArgs e)
        {
            Initialization_devicesGridEX();
            InitializationCaptions();
            Initialization_allowedCardGridEX();
            InitializationComponents();
            Initialization_personnelGridEX();
            ViewTables();
            cbSectionsTitle.Focus();
            SelectedUser(true);
        }
        #endregion

        private void btnAllowedCardsLeft_Click(object sender, EventArgs e)
        {
            // Removes the selected allowed-card rows (or, under rbNoneAllowed, deletes those
            // employees), then rebuilds both grids, each Initialization_ before its Refresh.
            // Unlike the add button, no device check is made here.
            SelectGridEX_AllowedCards_Personnels(allowedCardGridEX, false);
            Initialization_personnelGridEX();
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
            Initialization_allowedCardGridEX();
            RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
        }

        private void btnPersonnelsRight_Click(object sender, EventArgs e)
        {
            // Adding needs a chosen device; a zero device number or gate shows a warning and
            // nothing is written.
            if (DeviceNumberDevices == 0 || GateIDDevices == 0)
            {
                PwWarningMessageBox("دستگاه را تعیین نمایید", "خطا");
                return;
            }
            SelectGridEX_AllowedCards_Personnels(personnelGridEX, true);
            Initialization_personnelGridEX();
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
            Initialization_allowedCardGridEX();
            RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
        }

        private void personnelGridEX_KeyPress(object sender, KeyPressEventArgs e)
        {

            // '+' acts as the add button only while rbAllowed is checked. The KeyUp handler's
            // write for the current row still runs on key release either way.
            if (rbAllowed.Checked == false)
            {
                return;
            }

            if (e.KeyChar == '+')
            {
                btnPersonnelsRight_Click(sender, e);
            }
        }

        #region cbViewIsCut_CheckedChanged

        private void cbViewIsCut_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box shows the cut view: the allow/not-allow group is hidden and the
            // captions change. In both cases both grids are re-initialized and refetched, so the
            // specs' IsCut follows the box.
            if (cbViewIsCut.Checked == true)
            {
                gbAllowNoneAllow.Visible = false;
                this.btnNoneSelectAllowedCards.SendToBack();

                lblPersonnels.Text = "پرسنل حاضر در این دستگاه";
                lblAllowedCards.Text = "پرسنل اصلی در این دستگاه";
            }
            else
            {
                gbAllowNoneAllow.Visible = true;
                this.btnAllowedCardsLeft.BringToFront();
                this.btnNoneSelectAllowedCards.SendToBack();

                lblPersonnels.Text = "پرسنل در این سکشن";
                lblAllowedCards.Text = "پرسنل اصلی در این دستگاه";
            }
            Initialization_personnelGridEX();
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
            Initialization_allowedCardGridEX();
            RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
        }

        #endregion

        #region cbSectionsTitle_SelectedIndexChanged

        private void cbSectionsTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The section number comes from the hidden cbSectionsSec_No's Text; an empty or
            // non-numeric Text makes Convert.ToInt32 throw FormatException, which is not caught
            // here. CancelCurrentEdit drops any pending cell edit before the list is replaced.
            Initialization_personnelGridEX();
            personnelGridEX.CancelCurrentEdit();
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked,
                Convert.ToInt32(cbSectionsSec_No.Text));
        }

        #endregion

        #region btnCopyToDevices_Click

        private void btnCopyToDevices_Click(object sender, EventArgs e)
        {
            CopyToDevices();
        }

        #endregion

        #region rbNoneAllowed_CheckedChanged

        private void rbNoneAllowed_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever rbNoneAllowed becomes checked or unchecked, so switching from one
            // radio to the other lands here. Both grids reload first. If a device is set, it is
            // flagged, and when rbAllowed is now the choice, Common_F's block I/O selection runs
            // and a progress logo starts. Without a device, only the warning is shown, after the
            // reload.
            Initialization_personnelGridEX();
            RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
            Initialization_allowedCardGridEX();
            RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
            if (DeviceNumberDevices != 0)
            {
                UpdateToDevicesTable(DeviceNumberDevices, 0);

                if (rbAllowed.Checked == true)
                {
                    objCommon_F.SelectBlockIO_otbPardakht(BaseClient.ClinetSetting.EnumGateIDDetectMethod);

                    Operating.StartLogo7("در حال بروز رسانی کارتهای مجاز در دستگاه");
                }
            }
            else
            {
                PwWarningMessageBox("دستگاه را تعیین نمایید", "خطا");
            }
        }

        #endregion

        #region btnFillPersonnels_Click
        private void btnFillPersonnels_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<SP_CALLRes> res = new System.Collections.Generic.List<SP_CALLRes>();
            try
            {
                // Only device number 3000 with gate id 1 passes this test. The stored procedure
                // gets 1 as its first argument for the first device set and 0 for the second.
                // Afterwards both grids and the section combos are reloaded.
                if (DeviceNumberDevices != 0 && DeviceNumberDevices == 3000 && GateIDDevices != 0 && GateIDDevices == 1)
                {
                    using (var model = new BLLManager())
                    {
                        if (this.BaseClient.IsFirstDevice == false)
                        {
                            res = model.ExecSP_General("SP_USERINOUT_GateID_Update", 0, 0);
                        }
                        else
                        {
                            res = model.ExecSP_General("SP_USERINOUT_GateID_Update", 1, 0);
                        }
                    }
                    Initialization_personnelGridEX();
                    RefreshPersonnelsGrid(DeviceNumberDevices, GateIDDevices, rbAllowed.Checked, 0);
                    Initialization_allowedCardGridEX();
                    RefreshAllowedCardsGrid(DeviceNumberDevices, GateIDDevices);
                    InitializationCaptions();
                    objCommon_F.FillSeccionsComboNew(cbSectionsSec_No, cbSectionsTitle);
                }
            }
            catch (Exception ex)
            {
                // Errors from the stored procedure or the reloads are logged; the grids keep
                // whatever state they reached.
                WritLogFile.WriteLog(ex.ToString());
            }
            finally
            {
                res = null;
            }
        }
        #endregion

        private void devicesGridEX_DragOver(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns the three binding sources, before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: devices docked on the right edge with the &gt;&gt; and &lt;&lt; strip
        /// beside them, personnel filling the middle and allowed cards on the left, plus a hidden
        /// wait label along the bottom. The binding sources are typed to Device, EMPLOYEE and
        /// vwFIDsEmployee, so the grids can read the row types' properties before data arrives.
        /// Only rbNoneAllowed gets a CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.devicesGridEX = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDevicesCount = new System.Windows.Forms.Label();
            this.lblDevicesRow = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearchDevices = new System.Windows.Forms.Button();
            this.btnDeleteFilterDevices = new System.Windows.Forms.Button();
            this.btnNoneSelectDevices = new System.Windows.Forms.Button();
            this.btnSelectAllDevices = new System.Windows.Forms.Button();
            this.btnAllowedCardsLeft = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.personnelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.allowedCardBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPersonnelsCount = new System.Windows.Forms.Label();
            this.lblPersonnelsRow = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAllowedCardsCount = new System.Windows.Forms.Label();
            this.lblAllowedCardsRow = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnPersonnelsRight = new System.Windows.Forms.Button();
            this.lbPleaseWait = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectAllAllowedCards = new System.Windows.Forms.Button();
            this.btnNoneSelectAllowedCards = new System.Windows.Forms.Button();
            this.btnNoneSelectPersonnels = new System.Windows.Forms.Button();
            this.btnSelectAllPersonnels = new System.Windows.Forms.Button();
            this.cbSectionsSec_No = new System.Windows.Forms.ComboBox();
            this.lblSectionsTitle = new System.Windows.Forms.Label();
            this.cbSectionsTitle = new System.Windows.Forms.ComboBox();
            this.cbViewIsCut = new System.Windows.Forms.CheckBox();
            this.btnCopyToDevices = new System.Windows.Forms.Button();
            this.gbAllowNoneAllow = new System.Windows.Forms.GroupBox();
            this.rbNoneAllowed = new System.Windows.Forms.RadioButton();
            this.rbAllowed = new System.Windows.Forms.RadioButton();
            this.btnFillPersonnels = new System.Windows.Forms.Button();
            this.allowedCardGridEX = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.personnelGridEX = new TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX();
            this.lblPersonnels = new System.Windows.Forms.Label();
            this.lblAllowedCards = new System.Windows.Forms.Label();
            this.lblDevices = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.gbAllowNoneAllow.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataSource = typeof(Device);
            // 
            // personnelBindingSource
            // 
            this.personnelBindingSource.DataSource = typeof(EMPLOYEE);
            // 
            // allowedCardBindingSource
            // 
            this.allowedCardBindingSource.DataSource = typeof(vwFIDsEmployee);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.devicesGridEX);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 600);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblDevices);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(330, 28);
            // 
            // lblDevices
            // 
            this.lblDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Text = "دستگاه ها";
            this.lblDevices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // devicesGridEX
            // 
            this.devicesGridEX.DataSource = this.deviceBindingSource;
            this.devicesGridEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devicesGridEX.Name = "devicesGridEX";
            this.devicesGridEX.FormattingRow += this.devicesGridEX_FormattingRow;
            this.devicesGridEX.MouseClick += new System.Windows.Forms.MouseEventHandler(this.devicesGridEX_MouseClick);
            this.devicesGridEX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.devicesGridEX_KeyUp);
            this.devicesGridEX.DragOver += new System.Windows.Forms.DragEventHandler(this.devicesGridEX_DragOver);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.btnSearchDevices, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnDeleteFilterDevices, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSelectAllDevices, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnNoneSelectDevices, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Size = new System.Drawing.Size(330, 34);
            // 
            // btnSearchDevices
            // 
            this.btnSearchDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearchDevices.Name = "btnSearchDevices";
            this.btnSearchDevices.Text = "جستجو";
            this.btnSearchDevices.Click += new System.EventHandler(this.btnSearchDevices_Click);
            // 
            // btnDeleteFilterDevices
            // 
            this.btnDeleteFilterDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteFilterDevices.Name = "btnDeleteFilterDevices";
            this.btnDeleteFilterDevices.Text = "حذف فیلتر";
            this.btnDeleteFilterDevices.Click += new System.EventHandler(this.btnDeleteFilterDevices_Click);
            // 
            // btnSelectAllDevices
            // 
            this.btnSelectAllDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectAllDevices.Name = "btnSelectAllDevices";
            this.btnSelectAllDevices.Text = "انتخاب همه";
            this.btnSelectAllDevices.Click += new System.EventHandler(this.btnSelectAllDevices_Click);
            // 
            // btnNoneSelectDevices
            // 
            this.btnNoneSelectDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNoneSelectDevices.Name = "btnNoneSelectDevices";
            this.btnNoneSelectDevices.Text = "عدم انتخاب";
            this.btnNoneSelectDevices.Click += new System.EventHandler(this.btnNoneSelectDevices_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblDevicesRow);
            this.panel9.Controls.Add(this.lblDevicesCount);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(330, 24);
            // 
            // lblDevicesCount
            // 
            this.lblDevicesCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDevicesCount.Name = "lblDevicesCount";
            this.lblDevicesCount.Size = new System.Drawing.Size(80, 24);
            this.lblDevicesCount.Text = "0";
            // 
            // lblDevicesRow
            // 
            this.lblDevicesRow.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDevicesRow.Name = "lblDevicesRow";
            this.lblDevicesRow.Size = new System.Drawing.Size(80, 24);
            this.lblDevicesRow.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.personnelGridEX);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.tableLayoutPanel7);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.gbAllowNoneAllow);
            this.panel7.Controls.Add(this.cbViewIsCut);
            this.panel7.Controls.Add(this.cbSectionsTitle);
            this.panel7.Controls.Add(this.cbSectionsSec_No);
            this.panel7.Controls.Add(this.lblSectionsTitle);
            this.panel7.Controls.Add(this.lblPersonnels);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(400, 90);
            // 
            // lblPersonnels
            // 
            this.lblPersonnels.Location = new System.Drawing.Point(200, 4);
            this.lblPersonnels.Name = "lblPersonnels";
            this.lblPersonnels.Size = new System.Drawing.Size(196, 20);
            this.lblPersonnels.Text = "پرسنل";
            this.lblPersonnels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSectionsTitle
            // 
            this.lblSectionsTitle.Location = new System.Drawing.Point(340, 30);
            this.lblSectionsTitle.Name = "lblSectionsTitle";
            this.lblSectionsTitle.Size = new System.Drawing.Size(56, 20);
            this.lblSectionsTitle.Text = "بخش";
            // 
            // cbSectionsSec_No
            // 
            this.cbSectionsSec_No.Location = new System.Drawing.Point(280, 30);
            this.cbSectionsSec_No.Name = "cbSectionsSec_No";
            this.cbSectionsSec_No.Size = new System.Drawing.Size(56, 21);
            this.cbSectionsSec_No.Visible = false;
            // 
            // cbSectionsTitle
            // 
            this.cbSectionsTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSectionsTitle.Location = new System.Drawing.Point(130, 30);
            this.cbSectionsTitle.Name = "cbSectionsTitle";
            this.cbSectionsTitle.Size = new System.Drawing.Size(200, 21);
            this.cbSectionsTitle.SelectedIndexChanged += new System.EventHandler(this.cbSectionsTitle_SelectedIndexChanged);
            // 
            // cbViewIsCut
            // 
            this.cbViewIsCut.Location = new System.Drawing.Point(4, 30);
            this.cbViewIsCut.Name = "cbViewIsCut";
            this.cbViewIsCut.Size = new System.Drawing.Size(120, 21);
            this.cbViewIsCut.Text = "پرسنل حاضر";
            this.cbViewIsCut.CheckedChanged += new System.EventHandler(this.cbViewIsCut_CheckedChanged);
            // 
            // gbAllowNoneAllow
            // 
            this.gbAllowNoneAllow.Controls.Add(this.rbAllowed);
            this.gbAllowNoneAllow.Controls.Add(this.rbNoneAllowed);
            this.gbAllowNoneAllow.Location = new System.Drawing.Point(4, 54);
            this.gbAllowNoneAllow.Name = "gbAllowNoneAllow";
            this.gbAllowNoneAllow.Size = new System.Drawing.Size(392, 34);
            this.gbAllowNoneAllow.TabStop = false;
            // 
            // rbAllowed
            // 
            this.rbAllowed.Location = new System.Drawing.Point(250, 10);
            this.rbAllowed.Name = "rbAllowed";
            this.rbAllowed.Size = new System.Drawing.Size(130, 20);
            this.rbAllowed.Text = "مجاز";
            // 
            // rbNoneAllowed
            // 
            this.rbNoneAllowed.Location = new System.Drawing.Point(100, 10);
            this.rbNoneAllowed.Name = "rbNoneAllowed";
            this.rbNoneAllowed.Size = new System.Drawing.Size(130, 20);
            this.rbNoneAllowed.Text = "غیر مجاز";
            this.rbNoneAllowed.CheckedChanged += new System.EventHandler(this.rbNoneAllowed_CheckedChanged);
            // 
            // personnelGridEX
            // 
            this.personnelGridEX.DataSource = this.personnelBindingSource;
            this.personnelGridEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personnelGridEX.Name = "personnelGridEX";
            this.personnelGridEX.FormattingRow += this.personnelGridEX_FormattingRow;
            this.personnelGridEX.MouseClick += new System.Windows.Forms.MouseEventHandler(this.personnelGridEX_MouseClick);
            this.personnelGridEX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.personnelGridEX_KeyUp);
            this.personnelGridEX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.personnelGridEX_KeyPress);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.lblPersonnelsCount, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblPersonnelsRow, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.Size = new System.Drawing.Size(400, 24);
            // 
            // lblPersonnelsCount
            // 
            this.lblPersonnelsCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPersonnelsCount.Name = "lblPersonnelsCount";
            this.lblPersonnelsCount.Text = "0";
            // 
            // lblPersonnelsRow
            // 
            this.lblPersonnelsRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPersonnelsRow.Name = "lblPersonnelsRow";
            this.lblPersonnelsRow.Text = "0";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnCopyToDevices);
            this.panel10.Controls.Add(this.btnFillPersonnels);
            this.panel10.Controls.Add(this.btnNoneSelectPersonnels);
            this.panel10.Controls.Add(this.btnSelectAllPersonnels);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(400, 34);
            // 
            // btnSelectAllPersonnels
            // 
            this.btnSelectAllPersonnels.Location = new System.Drawing.Point(300, 4);
            this.btnSelectAllPersonnels.Name = "btnSelectAllPersonnels";
            this.btnSelectAllPersonnels.Size = new System.Drawing.Size(96, 26);
            this.btnSelectAllPersonnels.Text = "انتخاب همه";
            this.btnSelectAllPersonnels.Click += new System.EventHandler(this.btnSelectAllPersonnels_Click);
            // 
            // btnNoneSelectPersonnels
            // 
            this.btnNoneSelectPersonnels.Location = new System.Drawing.Point(200, 4);
            this.btnNoneSelectPersonnels.Name = "btnNoneSelectPersonnels";
            this.btnNoneSelectPersonnels.Size = new System.Drawing.Size(96, 26);
            this.btnNoneSelectPersonnels.Text = "عدم انتخاب";
            this.btnNoneSelectPersonnels.Click += new System.EventHandler(this.btnNoneSelectPersonnels_Click);
            // 
            // btnFillPersonnels
            // 
            this.btnFillPersonnels.Location = new System.Drawing.Point(100, 4);
            this.btnFillPersonnels.Name = "btnFillPersonnels";
            this.btnFillPersonnels.Size = new System.Drawing.Size(96, 26);
            this.btnFillPersonnels.Text = "بروز رسانی";
            this.btnFillPersonnels.Click += new System.EventHandler(this.btnFillPersonnels_Click);
            // 
            // btnCopyToDevices
            // 
            this.btnCopyToDevices.Location = new System.Drawing.Point(4, 4);
            this.btnCopyToDevices.Name = "btnCopyToDevices";
            this.btnCopyToDevices.Size = new System.Drawing.Size(92, 26);
            this.btnCopyToDevices.Text = "کپی به دستگاه ها";
            this.btnCopyToDevices.Click += new System.EventHandler(this.btnCopyToDevices_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btnAllowedCardsLeft);
            this.panel11.Controls.Add(this.btnPersonnelsRight);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(50, 600);
            // 
            // btnPersonnelsRight
            // 
            this.btnPersonnelsRight.Location = new System.Drawing.Point(5, 240);
            this.btnPersonnelsRight.Name = "btnPersonnelsRight";
            this.btnPersonnelsRight.Size = new System.Drawing.Size(40, 30);
            this.btnPersonnelsRight.Text = ">>";
            this.btnPersonnelsRight.Click += new System.EventHandler(this.btnPersonnelsRight_Click);
            // 
            // btnAllowedCardsLeft
            // 
            this.btnAllowedCardsLeft.Location = new System.Drawing.Point(5, 280);
            this.btnAllowedCardsLeft.Name = "btnAllowedCardsLeft";
            this.btnAllowedCardsLeft.Size = new System.Drawing.Size(40, 30);
            this.btnAllowedCardsLeft.Text = "<<";
            this.btnAllowedCardsLeft.Click += new System.EventHandler(this.btnAllowedCardsLeft_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.allowedCardGridEX);
            this.panel3.Controls.Add(this.tableLayoutPanel8);
            this.panel3.Controls.Add(this.tableLayoutPanel6);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(360, 600);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblAllowedCards);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(360, 28);
            // 
            // lblAllowedCards
            // 
            this.lblAllowedCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedCards.Name = "lblAllowedCards";
            this.lblAllowedCards.Text = "کارتهای مجاز";
            this.lblAllowedCards.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // allowedCardGridEX
            // 
            this.allowedCardGridEX.DataSource = this.allowedCardBindingSource;
            this.allowedCardGridEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allowedCardGridEX.Name = "allowedCardGridEX";
            this.allowedCardGridEX.FormattingRow += this.allowedCardGridEX_FormattingRow;
            this.allowedCardGridEX.MouseClick += new System.Windows.Forms.MouseEventHandler(this.allowedCardGridEX_MouseClick);
            this.allowedCardGridEX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.allowedCardGridEX_KeyUp);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.lblAllowedCardsCount, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblAllowedCardsRow, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.Size = new System.Drawing.Size(360, 24);
            // 
            // lblAllowedCardsCount
            // 
            this.lblAllowedCardsCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedCardsCount.Name = "lblAllowedCardsCount";
            this.lblAllowedCardsCount.Text = "0";
            // 
            // lblAllowedCardsRow
            // 
            this.lblAllowedCardsRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedCardsRow.Name = "lblAllowedCardsRow";
            this.lblAllowedCardsRow.Text = "0";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 5;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.Controls.Add(this.btnSelectAllAllowedCards, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnNoneSelectAllowedCards, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.button1, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.button2, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.label1, 4, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.Size = new System.Drawing.Size(360, 34);
            // 
            // btnSelectAllAllowedCards
            // 
            this.btnSelectAllAllowedCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectAllAllowedCards.Name = "btnSelectAllAllowedCards";
            this.btnSelectAllAllowedCards.Text = "انتخاب همه";
            this.btnSelectAllAllowedCards.Click += new System.EventHandler(this.btnSelectAllAllowedCards_Click);
            // 
            // btnNoneSelectAllowedCards
            // 
            this.btnNoneSelectAllowedCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNoneSelectAllowedCards.Name = "btnNoneSelectAllowedCards";
            this.btnNoneSelectAllowedCards.Text = "عدم انتخاب";
            this.btnNoneSelectAllowedCards.Click += new System.EventHandler(this.btnNoneSelectAllowedCards_Click);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Name = "button1";
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.Name = "button2";
            this.button2.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            // 
            // lbPleaseWait
            // 
            this.lbPleaseWait.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbPleaseWait.Name = "lbPleaseWait";
            this.lbPleaseWait.Size = new System.Drawing.Size(1140, 22);
            this.lbPleaseWait.Text = "لطفا کمی صبر کنید";
            this.lbPleaseWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPleaseWait.Visible = false;
            // 
            // frmAllowCard
            // 
            this.ClientSize = new System.Drawing.Size(1140, 622);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbPleaseWait);
            this.Name = "frmAllowCard";
            this.Text = "کارتهای مجاز";
            this.Load += new System.EventHandler(this.frmAllowCard_Load);
            this.gbAllowNoneAllow.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


    }
}
