/*
 * Tests the link to a ZK device in up to three steps through ZKTestLinkFunc: a network check, a
 * connection that yields a machine number string, and a status read. The status read fills the
 * serial number and firmware version. Each step runs only if the previous one left Result.Result
 * at 1. Any other value, or an exception, is logged, and the fields keep their earlier values.
 */
using TorvoVel.BLL.TestLink.Interface;
using TorvoVel.BLL.TestLink.Model;
using TorvoVel.Common.PwEnums;
using System;

namespace TorvoVel.BLL.TestLink.Factories
{
    public class ZKTestLink : ITestLink
    {
        TestLinkDeviceDto device;

        string serialNumber;
        string version;

        public ZKTestLink(TestLinkDeviceDto device)
        {
            this.device = device;
        }

        public string GetSerialNumber()
        {
            return serialNumber;
        }

        public string GetVersionNumber()
        {
            return version;
        }

        public void TestLink() 
        {
            // A new result has Result 0, so if no step sets it to 1 the run counts as failed.
            ZKTestLinkResult Result = new ZKTestLinkResult();
            try
            {
                string machineNumberStr = "";
                string IPAddress = device.IP;
                var dwMachineNumber = 1;

                Result = ZKTestLinkFunc.chkNetConnection(IPAddress.Trim(), ref dwMachineNumber);
                if (Result.Result == 1)
                {
                    // machineNumberStr starts empty and is filled here by ref. The status read
                    // then uses it to address the device.
                    Result = ZKTestLinkFunc.ConnectDevice(IPAddress.Trim(), ref machineNumberStr);
                    if (Result.Result == 1)
                    {
                        // Result is passed by ref so the status read can fill in the device
                        // details on the same object.
                        ZKTestLinkFunc.GetDeviceStatusWithLib(machineNumberStr, ref Result);

                        serialNumber = Result.SerialNumber;
                        version = Result.FirmwareVersion;
                    }
                }

                // Result holds the outcome of the last step that ran, so its message shows where
                // the sequence stopped.
                if (Result.Result != 1)
                {
                    TorvoVel.Common.Error.Write("خطا در زمان تست اتصال");
                    TorvoVel.Common.Error.Write(string.Empty, Result.Message_Results);
                }
            }
            catch (Exception ex)
            {                
                TorvoVel.Common.Error.Write("خطا در زمان تست اتصال");
                TorvoVel.Common.Error.Write(ex.Message, string.Empty);
            }
        }
};
}
