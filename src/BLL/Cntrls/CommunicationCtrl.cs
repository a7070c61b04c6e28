/*
 * Runs a list of named operations against each device in turn and, for ZK devices, logs a combined
 * removal action. TakeOprations hands each ZK device to takeOprations_ZK, which builds a fresh ZK
 * object for each operation and appends that operation's text to the device's message. The
 * operations list is shared by every device in the loop, and takeOprations_ZK removes entries from
 * it, so those removals also hold for every later device. Devices of any other type get an empty
 * message entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.PwDevices;
using xLink;


namespace TorvoVel.BLL.Cntrls
{
    public class CommunicationCtrl
    {
        DLL_xLink Object_DLL_xLink;

        #region Constructors

        public CommunicationCtrl()
        {
        }
        #endregion

        #region Methods

        public void TakeOprations(List<vwDevice> lstDevice, List<operations> lstOps, out string msg)
        {
            msg = "";
            List<string> msgList = new List<string>();

            // msgList gets one entry per device at the same index, so msgList[i] always belongs to
            // lstDevice[i], even for devices that run nothing.
            for (int i = 0; i < lstDevice.Count; i++)
            {
                msgList.Add("");

                #region Opertions are Exclusive
                #endregion
                #region Sending Templates
                #endregion
                #region Normal Operations

                if (lstDevice[i].TypeID == (int)ClsEnum.DeviceTypes.ZK)
                {
                    string deviceMsg;
                    takeOprations_ZK(lstDevice[i], lstOps, out deviceMsg);
                    msgList[i] = deviceMsg;
                }
                // The log is written only for a ZK device when the list has both a Remove and a
                // Remove_Employee entry; Single throws if either name appears more than once.
                if (lstOps.Any(o => o.Name == "Remove") && lstOps.Any(o => o.Name == "Remove_Employee") && lstDevice[i].TypeID == (int)ClsEnum.DeviceTypes.ZK)
                {
                    SaveLogActions oSaveLogActions = new SaveLogActions();
                    oSaveLogActions.SaveLog((from o in lstOps where o.Name == "Remove" select o).Single().ID, (from o in lstOps where o.Name == "Remove_Employee" select o).Single().ID, msgList[i], lstDevice[i].ID.ToString());
                }
                #endregion
            }
        }


        /// <summary>
        /// Operations are matched by exact, case-sensitive name, and a name no case handles does
        /// nothing.
        /// </summary>
        private void takeOprations_ZK(vwDevice device, List<operations> lstOps, out string msg)
        {
            msg = "";
            ZK oZK;

            // RemoveAll changes the caller's list, so clearLog and sendTables entries are gone for
            // every later device in TakeOprations' loop; because the match is exact, an entry
            // named ClearLog is kept and reaches the switch below.
            lstOps.RemoveAll(o => o.Name == "clearLog");
            lstOps.RemoveAll(o => o.Name == "sendTables");

            // A clearLogs entry runs the same steps as the ClearLog case, before any other
            // operation; the entry stays in the list and matches no case in the switch.
            if (lstOps.Any(o => o.Name =="clearLogs"))
            {
                oZK = new ZK(device.DeviceNo, device.ConnectTypeID == (int)ClsEnum.ConnectType.IP, device.tcpIpAddress, 0, 0, 0, 0);
                // The database records are written only when the device can be opened and connect
                // succeeds; otherwise this step does nothing and adds no text to msg.
                if (oZK.CanOpenDevice(oZK.ReturnConnectName()) && oZK.connect(""))
                {
                    VACvwPersonneLLLC.insertPersonnelAccByPersonnelID2vwPersonnelLLC(device.TableNo);
                    VACr_fp1LLC.insertLogForErase(device.ID, 1, 1, 0);
                }
            }

            foreach (operations Ops in lstOps)
            {

                switch (Ops.Name.ToString())
                {
                    #region Clear Devices
                    case "ClearLog": //pak kardan log haye processed
                        {
                            oZK = new ZK(device.DeviceNo, device.ConnectTypeID == (int)ClsEnum.ConnectType.IP, device.tcpIpAddress, 0, 0, 0, 0);
                            if (oZK.CanOpenDevice(oZK.ReturnConnectName()) && oZK.connect(""))
                            {
                                VACvwPersonneLLLC.insertPersonnelAccByPersonnelID2vwPersonnelLLC(device.TableNo);
                                VACr_fp1LLC.insertLogForErase(device.ID, 1, 1, 0);
                            }
                        }
                        break;

                    #endregion
                    #region Time Related
                    // Sets the device clock, then appends the time it reads back, as GetDateTime
                    // appends it.
                    case "SendDateTime":
                        {
                            // Each case builds its own ZK object from the device's number,
                            // connection type and address, so no connection is shared between
                            // operations.
                            oZK = new ZK(device.DeviceNo, device.ConnectTypeID == (int)ClsEnum.ConnectType.IP, device.tcpIpAddress, 0, 0, 0, 0);
                            msg += oZK.SetDeviceTimeAndTimeString();

                        }
                        break;
                    case "GetDateTime":
                        {
                            oZK = new ZK(device.DeviceNo, device.ConnectTypeID == (int)ClsEnum.ConnectType.IP, device.tcpIpAddress, 0, 0, 0, 0);
                            msg += oZK.GetDeviceTimeAndTimeString();

                        }
                        break;
                    #endregion
                    #region Work with Log Table
                    case "ReadLog_Dal":
                        {
                            oZK = new ZK(device.DeviceNo, device.ConnectTypeID == (int)ClsEnum.ConnectType.IP, device.tcpIpAddress, 0, 0, 0, 0);
                            msg += oZK.DownloadLogFromDevice();
                        }
                        break;

                        #endregion
                }
            }
        }

        public TextBox TxtMessage
        {
            get;
            set;
        }
        private void AppendToRichEditControl(string msg)
        {
        }

        private void OnUpdateRichEdit(string msg)
        {
        }
        #endregion

    }
}
