using System.Net.Sockets;
using System.Windows.Forms;

using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;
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
        private bool CreatePwxFile(string path)
        {
            return true;
        }
        private string createSettingDevice(vwDevice device, string path)
        {
            return null;
        }

        /// <summary>
        /// Returns true with an empty msg.
        /// </summary>
        public bool SendSetting(out string msg)
        {
            msg="";
            return true;
        }
        string msgTemp;
        #endregion

    }
}
