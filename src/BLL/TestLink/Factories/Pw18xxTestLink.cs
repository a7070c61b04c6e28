/*
 * Tests the link to a device over HTTP port 80 through ApiConnect, sending the device password
 * with reader 1. When both the returned Status and StatusCode parse to zero, it stores the
 * reported serial number and firmware version for the two getters. Any other reply, or any
 * exception, is written to the error log instead. Both fields stay null until a call to TestLink
 * succeeds, so callers run TestLink before reading them.
 */
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.TestLink.Interface;
using TorvoVel.BLL.TestLink.Model;
using TorvoVel.DAL;
using System;
using System.Threading.Tasks;

namespace TorvoVel.BLL.TestLink.Factories
{
    public class Pw18XXTestLink : ITestLink
    {
        TestLinkDeviceDto device;

        string serialNumber;
        string version;

        public Pw18XXTestLink(TestLinkDeviceDto device)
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
            try
            {
                var api = new ApiConnect(device.IP, "80");

                UniubiBaseParamDto uniubiBaseParamDto = new UniubiBaseParamDto();
                uniubiBaseParamDto.Password = device.Password;
                uniubiBaseParamDto.Reader = 1;

                // The async call runs on a thread-pool thread and .Result blocks until it
                // finishes. Faults arrive wrapped in an AggregateException and are caught below.
                var result = Task.Run(async () =>
                {
                    return await api.TestLink(uniubiBaseParamDto);
                }).Result;
                
                //اگر کد برگشتی از دستگاه با صفر یا منفی صفر برابر بود یعنی به درستی کانکت شده است   
                if (Int16.Parse(result.Status) == 0 && Int16.Parse(result.StatusCode) == 0)
                {
                    // A missing serial or version becomes an empty string, so after a success
                    // neither getter returns null.
                    serialNumber = result.SerialNumber!=null ? result.SerialNumber.ToString() : "";
                    version = result.FirmwareVersion !=null ? result.FirmwareVersion.ToString() : "";
                }
                else
                {
                    TorvoVel.Common.Error.Write("خطا در زمان تست اتصال");
                    TorvoVel.Common.Error.Write(result.StatusCode,result.Status.ToString());
                }
            }
            catch (Exception ex)
            {
                // This also catches Int16.Parse failures on non-numeric status text.
                TorvoVel.Common.Error.Write("خطا در زمان تست اتصال");
                TorvoVel.Common.Error.Write(ex.Message, string.Empty);
            }
        }
    }
}
