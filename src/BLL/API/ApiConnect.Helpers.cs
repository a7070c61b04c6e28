using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using TorvoVel.BLL.API.APIModels.ExcelModel;
using TorvoVel.BLL.API.APIModels.GetRecordModels;
using TorvoVel.BLL.IOrecords.Convert.Model;

namespace TorvoVel.BLL.API
{
    /// <summary>The constructors, the log and the small helpers ApiConnect's calls use.</summary>
    public partial class ApiConnect
    {
        public ApiConnect() { }

        /// <summary>A terminal at ip:port; Dto holds its base address for the calls that take no dto.</summary>
        public ApiConnect(string ip, string port)
        {
            Dto = new APIModels.UniubiBaseParamDto { IP = (ip ?? "").Trim(), BaseApiUrl = "http://" + (ip ?? "").Trim() + ":" + port + "/" };
        }

        /// <summary>The terminal given to the constructor.</summary>
        public APIModels.UniubiBaseParamDto Dto { get; }

        /// <summary>A test link to the constructor's terminal, signed with the device's password.</summary>
        public System.Threading.Tasks.Task<APIModels.TestLinkResultDto> TestLink(APIModels.UniubiBaseParamDto dto)
        {
            if (string.IsNullOrEmpty(dto.BaseApiUrl)) dto.BaseApiUrl = Dto?.BaseApiUrl;
            if (string.IsNullOrEmpty(dto.IP)) dto.IP = Dto?.IP;
            if (dto.uniubiBaseApiKey == null) dto.uniubiBaseApiKey = dto.Password ?? "";
            return GetTestLink(dto);
        }

        /// <summary>Writes a log line: the template with its {names} followed by the values.</summary>
        private void Log(string template, params object[] values)
        {
            System.Diagnostics.Trace.WriteLine(nameof(ApiConnect) + ": " + template + (values.Length > 0 ? " | " + string.Join(" | ", values) : ""));
        }

        private void Log(Exception ex, string text) => Log(text, ex);

        private void LogError(string template, params object[] values) => Log("Error: " + template, values);

        /// <summary>1 and the body for a success status, 0 and the status with the body otherwise.</summary>
        private static Tuple<byte, string> GetResponsMessage(HttpStatusCode status, string body)
        {
            int code = (int)status;
            return code >= 200 && code < 300 ? Tuple.Create((byte)1, body) : Tuple.Create((byte)0, code + " " + status + ": " + body);
        }

        /// <summary>The terminal's records carry no in/out; a numeric type is taken as the io type, else 0.</summary>
        private static byte ConvertIoTypeToByte(UniubiRecord record) => byte.TryParse(record.type, out byte b) ? b : (byte)0;

        /// <summary>A record is valid when it names a card and a real date and time.</summary>
        private static bool is_ValueCheck(AttendanceLog log)
        {
            if (log.cardNo == 0 || log.y < 1 || log.m < 1 || log.m > 12 || log.d < 1 || log.hh > 23 || log.mn > 59 || log.ss > 59) return false;
            return log.d <= DateTime.DaysInMonth(log.y, log.m);
        }

        private static bool IsExistExcelFile(string path) => !string.IsNullOrWhiteSpace(path) && File.Exists(path);

        /// <summary>Only xls/xlsx files are read as a flash export.</summary>
        private static bool FilterToExcelFileMemory(FlashExcelRecordsFilterDto dto)
        {
            string ext = Path.GetExtension(dto.ExcelFile ?? "").ToLowerInvariant();
            return ext == ".xls" || ext == ".xlsx";
        }
    }

    public static class Helpers
    {
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        /// <summary>n random bytes as lower-case hex (the request's nonce).</summary>
        public static string GenerateRandomNumberWithNBytes(int n)
        {
            var b = new byte[n];
            lock (rng) rng.GetBytes(b);
            return ToHex(b);
        }

        internal static string ToHex(byte[] b)
        {
            var sb = new StringBuilder(b.Length * 2);
            foreach (byte x in b) sb.Append(x.ToString("x2"));
            return sb.ToString();
        }
    }

    public static class Md5CryptoService
    {
        /// <summary>MD5 of the UTF-8 text as lower-case hex (the request's signature).</summary>
        public static string ComputeHash(string text)
        {
            using (var md5 = MD5.Create())
                return Helpers.ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
        }
    }
}
