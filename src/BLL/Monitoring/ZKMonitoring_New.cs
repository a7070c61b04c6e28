/*
 * Keeps one zkemkeeper connection to a device and stores each valid attendance event the device
 * raises as a Record marked UnDownload. Connect checks the CommType, opens the network connection
 * and registers for events, and only then attaches the handler. Disconnect undoes these steps in
 * reverse order and clears the SDK object.
 */
using System;
using TorvoVel.BLL.Monitoring;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using zkemkeeper;
using System.Windows.Forms;

namespace TorvoVel.BLL.Monitoring
{
    public class ZKMonitoring_New
    {
        public CZKEMClass axCZKEM1;
        private vwDevice device;
        public ZKMonitoring_New(vwDevice _device)
        {
            this.device = _device;
        }
        /// <summary>
        /// Connect to iFace device(by vwDevice) and start receining records
        /// </summary>
        /// <returns>true=connect successfully,false=connect failure</returns>
        public bool Connect() 
        {
            // Push, an unrecognised CommType or a null CommType all return false before an SDK
            // object exists. Every accepted type still connects through Connect_Net with the
            // device's IP and port.
            if (this.device.CommType == "Push")
                return false;

            int iDwMachineNumber = Convert.ToInt32(device.DeviceID);

            int com = -1;
            switch (device.CommType)
            {   
                case "TCP/IP":
                    com = 1;
                    break;
                case "RS232":
                    com = 0;
                    break;
                case "RS485":
                    com = 0;
                    break;
                case "USB":
                    com = 2;
                    break;
                default:
                    com = -1;
                    break;
            }
            if (com == -1)
                return false;

            int iPort = Convert.ToInt32(device.DevicePort);

            this.axCZKEM1 = new zkemkeeper.CZKEMClass();
            try
            {
                if (this.axCZKEM1.Connect_Net(device.DeviceIP, iPort))
                {
                    // The handler is attached only after RegEvent succeeds, so a failed
                    // registration leaves no subscription.
                    if (this.axCZKEM1.RegEvent(iDwMachineNumber, 65535))
                    {
                        this.axCZKEM1.OnAttTransactionEx += new _IZKEMEvents_OnAttTransactionExEventHandler(this.axCZKEM1_OnAttTransactionEx);
                        return true;
                    }
                    else return false;
                }
                else return false;
            }
            catch (Exception Ex)
            {
                // Any exception thrown by the SDK calls above is reported as false.
                return false;
            }
        }
        // OnAttTransactionEx
        private void axCZKEM1_OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
            if ((IsInValid == 1) || (AttState == 255)) // invalid
                return;

            // Convert.ToInt32 throws for an enroll number that is not numeric, and that event is
            // then not stored.
            Record.AddRecord(
                new DateTime(
                    Year,
                    Month,
                    Day,
                    Hour,
                    Minute,
                    Second
                    ),
                VerifyMethod, //  触发事件
                Convert.ToInt32(EnrollNumber),
                (short)IsInValid,
                (short)AttState,
                this.device.DeviceID,
                TorvoVel.Common.PwEnums.ClsEnum.DataStatus.UnDownload.ToString()
                );
        }

        /// <summary>Stops receiving the device's records.</summary>
        public void Disconnect()
        {
            if (this.axCZKEM1 == null) return;
            // A new delegate for the same method on the same object compares equal, so this
            // removes the handler attached in Connect.
            this.axCZKEM1.OnAttTransactionEx -= new _IZKEMEvents_OnAttTransactionExEventHandler(this.axCZKEM1_OnAttTransactionEx);
            // RegEvent is called with 0 before the connection closes, the reverse of the
            // registration in Connect.
            this.axCZKEM1.RegEvent(Convert.ToInt32(device.DeviceID), 0);
            this.axCZKEM1.Disconnect();
            // Clearing the field makes a second Disconnect return at once.
            this.axCZKEM1 = null;
        }
    }
}
