using System;
using System.Text;
using zkemkeeper;

namespace TorvoVel.BLL.Communications
{
    /// <summary>
    /// The project's own wrapper of one ZK device over zkemkeeper's CZKEMClass: built with the
    /// device number and its address, it connects over TCP (port 4370 unless given) and reads the
    /// device clock (and sets it) and its attendance log as text.
    /// </summary>
    public class ZK
    {
        readonly CZKEMClass axCZKEM1 = new CZKEMClass();
        readonly int deviceNo;
        readonly bool isIp;
        readonly string ip;
        readonly int port;
        readonly int comPort;
        readonly int baudRate;
        readonly int password;
        bool connected;

        public ZK(int deviceNo, bool isIp, string ip, int port, int comPort, int baudRate, int password)
        {
            this.deviceNo = deviceNo;
            this.isIp = isIp;
            this.ip = ip;
            this.port = port == 0 ? 4370 : port;
            this.comPort = comPort;
            this.baudRate = baudRate;
            this.password = password;
        }

        /// <summary>"ip:port" for a network device, "COMn" for a serial one.</summary>
        public string ReturnConnectName()
        {
            return isIp ? ip + ":" + port : "COM" + comPort;
        }

        /// <summary>Only network devices are opened here; a serial name or an empty address cannot be.</summary>
        public bool CanOpenDevice(string connectName)
        {
            return isIp && !string.IsNullOrEmpty(ip) && !string.IsNullOrEmpty(connectName);
        }

        /// <summary>Connects with the given communication password ("" for the device's own).</summary>
        public bool connect(string commPassword)
        {
            int key;
            if (int.TryParse(commPassword, out key))
                axCZKEM1.SetCommPassword(key);
            else if (password != 0)
                axCZKEM1.SetCommPassword(password);
            connected = isIp && axCZKEM1.Connect_Net(ip, port);
            return connected;
        }

        public string GetDeviceTimeAndTimeString()
        {
            if (!connected && !connect(""))
                return "Device " + deviceNo + ": cannot connect to " + ReturnConnectName() + Environment.NewLine;
            int y, m, d, h, min, s;
            if (!axCZKEM1.GetDeviceTime(deviceNo, out y, out m, out d, out h, out min, out s))
                return "Device " + deviceNo + ": cannot read the time" + Environment.NewLine;
            return "Device " + deviceNo + ": " + new DateTime(y, m, d, h, min, s).ToString("yyyy/MM/dd HH:mm:ss") + Environment.NewLine;
        }

        /// <summary>Sets the device clock to this computer's time, then reads it back as text.</summary>
        public string SetDeviceTimeAndTimeString()
        {
            if (!connected && !connect(""))
                return "Device " + deviceNo + ": cannot connect to " + ReturnConnectName() + Environment.NewLine;
            DateTime now = DateTime.Now;
            if (!axCZKEM1.SetDeviceTime2(deviceNo, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second))
                return "Device " + deviceNo + ": cannot set the time" + Environment.NewLine;
            return GetDeviceTimeAndTimeString();
        }

        /// <summary>The device's attendance log, one "enroll number, time, in/out, verify mode" line each.</summary>
        public string DownloadLogFromDevice()
        {
            if (!connected && !connect(""))
                return "Device " + deviceNo + ": cannot connect to " + ReturnConnectName() + Environment.NewLine;
            if (!axCZKEM1.ReadGeneralLogData(deviceNo))
                return "Device " + deviceNo + ": cannot read the log" + Environment.NewLine;
            StringBuilder text = new StringBuilder();
            string enroll;
            int verify, inOut, y, m, d, h, min, s, workCode;
            while (axCZKEM1.SSR_GetGeneralLogData(deviceNo, out enroll, out verify, out inOut, out y, out m, out d, out h, out min, out s, out workCode))
                text.AppendLine(enroll + ", " + new DateTime(y, m, d, h, min, s).ToString("yyyy/MM/dd HH:mm:ss") + ", " + inOut + ", " + verify);
            return text.ToString();
        }
    }
}
