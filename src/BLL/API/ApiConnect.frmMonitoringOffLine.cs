using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.API
{
    public partial class ApiConnect
    {
        /// <summary>The program's communication settings.</summary>
        public GeneralCommParameter CommParamDto { get; set; }

        /// <summary>ErrorCode 0 = done.</summary>
        public class ConnectOutputDto
        {
            public int ErrorCode { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Puts a Uniubi terminal online: after a test link, its identify callback is pointed at
        /// this machine (the local IP saved by the monitoring screen), so it reports each pass.
        /// </summary>
        public Task<ConnectOutputDto> ConnectToUnubiZkDevice(UniubiBaseParamDto dto)
        {
            return SetCallback(dto, true);
        }

        /// <summary>Takes a Uniubi terminal offline: its identify callback is cleared.</summary>
        public Task<ConnectOutputDto> DisconnectFromUnubiZkDevice(UniubiBaseParamDto dto)
        {
            return SetCallback(dto, false);
        }

        private async Task<ConnectOutputDto> SetCallback(UniubiBaseParamDto dto, bool online)
        {
            try
            {
                if (string.IsNullOrEmpty(dto.BaseApiUrl))
                {
                    int no = int.Parse(dto.SerialNumber);
                    using (var db = new PWComLinqDataContext())
                    {
                        vwDevice d = db.vwDevices.First(x => x.DeviceNo == no);
                        dto.BaseApiUrl = "http://" + (d.IPEthernet ?? "").Trim() + (d.PwPort > 0 ? ":" + d.PwPort : "") + "/";
                    }
                }
                string localIP = null;
                UtilityDAL.GetRegistry().TryGetValue("localIP", out localIP);
                var body = new JObject
                {
                    ["pass"] = dto.uniubiBaseApiKey,
                    ["serviceType"] = online ? 1 : 0,
                    ["monitoringCallBackUrl"] = online ? "http://" + (string.IsNullOrEmpty(localIP) ? "127.0.0.1" : localIP.Trim()) + ":9710/Identify" : ""
                };
                using (var http = new HttpClient { BaseAddress = new Uri(dto.BaseApiUrl), Timeout = TimeSpan.FromSeconds(dto.TimeoutSeconds > 0 ? dto.TimeoutSeconds : 40) })
                {
                    JObject test = JObject.Parse(await http.GetStringAsync("api/v1.1/Accesspass/"));
                    if (!(bool?)test["success"] ?? true)
                        return new ConnectOutputDto { ErrorCode = 1, ErrorMessage = (string)test["msg"] };
                    var resp = await http.PostAsync("api/v1.1/Monitoring/v2/identify/callback", new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json"));
                    JObject r = JObject.Parse(await resp.Content.ReadAsStringAsync());
                    bool ok = (bool?)r["success"] ?? false;
                    return new ConnectOutputDto { ErrorCode = ok ? 0 : 1, ErrorMessage = ok ? "" : (string)r["msg"] };
                }
            }
            catch (Exception ex)
            {
                return new ConnectOutputDto { ErrorCode = 1, ErrorMessage = ex.Message };
            }
        }
    }
}
