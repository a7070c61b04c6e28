using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;


namespace TorvoVel.BLL.Cntrls
{
    public class SendSettingCntrl
    {
        public vwDevice Device;
        private Socket _Socket;
        private DLL_xLink _oDLL_xLink;
        private Utilities utilities;
        
        #region Constructors

        /// <summary>
        /// Stores the device and socket only. utilities and _oDLL_xLink stay null with this
        /// constructor.
        /// </summary>
        public SendSettingCntrl(vwDevice device, Socket socket, out string msg)
        {
            msg = "";
            Device = device;
            _Socket = socket;
        }

        /// <summary>
        /// Creates Utilities and keeps the xLink object. _Socket stays null with this constructor.
        /// </summary>
        public SendSettingCntrl(vwDevice device, DLL_xLink oDLL_xLink)
        {
            utilities=new Utilities();
            Device=device;
            _oDLL_xLink=oDLL_xLink;
        }
        #endregion

        #region Methods
        /// <summary>Writes msgTemp (the settings text) to the .pwx file at path; on failure msgTemp is the error.</summary>
        private bool CreatePwxFile(string path)
        {
            try
            {
                File.WriteAllText(path, msgTemp);
                return true;
            }
            catch (System.Exception ex)
            {
                msgTemp = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The device's settings as "name=value" lines, written to a .pwx file at path; returns the
        /// path, or null (msgTemp tells why).
        /// </summary>
        private string createSettingDevice(vwDevice device, string path)
        {
            msgTemp = string.Join("\r\n", "DeviceNo=" + device.DeviceNo, "GateID=" + device.GateID, "InstallPlace=" + device.InstallPlace,
                "IPEthernet=" + device.IPEthernet, "PwPort=" + device.PwPort, "Password=" + device.Password, "TimeOut=" + device.TimeOut, "MaxRetry=" + device.MaxRetry);
            return CreatePwxFile(path) ? path : null;
        }

        /// <summary>
        /// Sends the device's settings file through the open link; msg is empty when done, else why not.
        /// </summary>
        public bool SendSetting(out string msg)
        {
            string path = createSettingDevice(Device, Path.Combine(Path.GetTempPath(), "Setting_" + Device.DeviceNo + ".pwx"));
            if (path == null)
            {
                msg = msgTemp;
                return false;
            }
            short rc = _oDLL_xLink.SendSettings(File.ReadAllBytes(path));
            msg = rc >= DLL_xLink.FRAME_ACCEPT ? "" : _oDLL_xLink.RetrunErrorMessage(rc);
            return rc >= DLL_xLink.FRAME_ACCEPT;
        }
        string msgTemp;
        #endregion

    }
}
