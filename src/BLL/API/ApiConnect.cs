/*
 * Talks to an access terminal that stores people and face images, using its signed HTTP API and
 * its FTP server, and turns the terminal's access records and exported spreadsheet or CSV files
 * into AttendanceLog objects. Most HTTP methods build their own HttpClient from the dto's
 * BaseApiUrl and sign the request with a fresh random nonce, a local timestamp and an MD5 hex of
 * nonce + timestamp + API key + IV. They send one request, deserialize the JSON reply whatever its
 * status, and turn an exception into an output dto with errorCode 0. Record import runs
 * GetRecordXlinkFormat, then GetAllRecord, which asks GetRecord once per day window; GetRecord may
 * first run checkedSerial and GetTestLink. Face files are found with PostFindFace and then read by
 * FTP, while file imports read rows and hand them to one of two convert overloads. The taskTimeout
 * field bounds most calls, Dto holds the terminal given to the constructor, and Helpers and
 * Md5CryptoService supply the nonce and the hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.API.APIModels.GetRecordModels;
using TorvoVel.Common;
using TorvoVel.BLL.IOrecords.Convert;
using TorvoVel.BLL.API.APIModels.FaceModels.Upload;
using System.Net;
using TorvoVel.BLL.IOrecords.Convert.Model;
using System.IO;
using TorvoVel.BLL.API.APIModels.FaceModels;
using TorvoVel.BLL.API.APIModels.PersonModels;
using TorvoVel.BLL.API.APIModels.ExcelModel;
using TorvoVel.Common.Excel;
using System.Linq.Expressions;
using Microsoft.Office.Interop.Excel;
using ExcelDataReader;
using System.Data;
using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Web;
using TorvoVel.BLL.API.APIModels.GetCallBack;
using TorvoVel.BLL.API.APIModels.DeleteRecordsModels;
using System.Security.Cryptography.X509Certificates;
using AutoMapper;
using TorvoVel.BLL.API.APIModels.FaceModels.Delete;
using System.Net.WebSockets;
using System.Web.UI;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.API
{
    public partial class ApiConnect
    {
        /// <summary>
        /// Milliseconds, so 40 s. It is both the CancelAfter delay of most HTTP calls and
        /// FtpWebRequest.Timeout, which is also in milliseconds. A cancelled HTTP call throws
        /// TaskCanceledException, and the method's catch turns that into errorCode 0.
        /// </summary>
        int taskTimeout = 40000; 
        private TorvoVel.Common.Utilities utilities;

        #region TestApi
        /// <summary>
        /// Sends a signed GET to api/v1.1/Accesspass/ and returns the body deserialized as
        /// TestLinkResultDto. Callers read errorCode 1 in that body as a live link: checkedSerial
        /// wraps this call, and GetRecord calls it again when checkedSerial does not report 1. A
        /// failure before or during the call comes back as a dto with errorCode 0 and the exception
        /// message. An empty body deserializes to null, which is returned as it is.
        /// </summary>
        public async Task<TestLinkResultDto> GetTestLink(UniubiBaseParamDto uniubiBaseParamDto)
        {
            TestLinkResultDto result = new TestLinkResultDto();
            List<TestLinkResultDto> LinkResult = new List<TestLinkResultDto>();
            Tuple<byte , string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                using (var cts = new CancellationTokenSource())
                {
                    // After 40 s the token cancels the pending GET, and the resulting
                    // TaskCanceledException lands in the catch below.
                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        // An empty or malformed BaseApiUrl makes the Uri constructor throw before
                        // any request is sent, so the caller gets errorCode 0 with the format
                        // error text.
                        client.BaseAddress = new Uri(baseApiUrl);

                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        // 16 random bytes become 32 hex characters. A new nonce is drawn for every
                        // request, so no two calls share a hash.
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        // DateTime.Now is local time. In a custom format the '/' and ':' are
                        // replaced by the current culture's date and time separators, so the same
                        // moment can give different text, and a different hash, on machines with
                        // other regional settings.
                        var TimeStamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        // The order is nonce, timestamp, key, IV. A 32-character nonce, the
                        // 19-character timestamp and a 16-character key and IV give 83 characters,
                        // which hash to a 32-character lower-case hex string. Any change to the
                        // order or to the timestamp format changes every hash.
                        string combineSignature = Nonce + TimeStamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        string GetRecordsApiPath = "api/v1.1/Accesspass/";
                        uri = client.BaseAddress + GetRecordsApiPath;
                        // The key only ties together the log lines of one call. It holds the
                        // method name, the hash and the URL.
                        key = $"{nameof(ApiConnect)}_{nameof(GetTestLink)}_{hashed}_{uri}";
                        this.Log("Start Invoke TestLink - {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();
                        // Only this call sets an Accept-Charset header. The other requests clear
                        // Accept and add nothing in its place.
                        client.DefaultRequestHeaders.AcceptCharset.Add(new StringWithQualityHeaderValue("UTF-8"));


                        // KeyId carries the API key and Signature carries the hex hash. The
                        // Algorithm and Headers parts are the same fixed text in every signed call
                        // of this class.
                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");
                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        // Nonce and TimeStamp are sent as headers of their own, so the two inputs
                        // of the hash that change per call travel with the request.
                        client.DefaultRequestHeaders.Add("TimeStamp", TimeStamp.ToString());


                        var response = await client.GetAsync(uri, cts.Token);
                        string responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);


                        // The body is deserialized whatever the status code. A JSON error body
                        // becomes a normal result carrying the terminal's own errorCode, while a
                        // non-JSON body, such as an HTML error page, throws and ends in the catch.
                        result = JsonConvert.DeserializeObject<TestLinkResultDto>(responsMsg);

                        this.Log("Finish TestLink - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, TimeStamp, hashed , responsMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new TestLinkResultDto();
                // errorCode 0 is the failure value. Callers test against 1, so any value other
                // than 1 counts as failure for them.
                result.errorCode = 0;
                result.errorMessage = ex.Message;
                this.Log("Exception Error:TestLink - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }
        #endregion

        #region SetTime

        public string getCurrentTime()
        {
            SetTime aSetTime = new SetTime();

            return aSetTime.getCurrentTime();
        }


        /// <summary>
        /// POSTs a SetTime body built from the caller's timestamp to api/v1.1/Accesspass/time.
        /// Unlike the other calls, the hash mixes in that timestamp from the caller instead of the
        /// current time, and only a Nonce header is sent, with no TimeStamp header. The reply is
        /// deserialized as the base output dto, and failures yield errorCode 0.
        /// </summary>
        public async Task<UniubiBaseOutputDto> SetTime(UniubiBaseParamDto uniubiBaseParamDto,string timestamp)
        {
            UniubiBaseOutputDto result = new UniubiBaseOutputDto();
            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                using (var cts = new CancellationTokenSource())
                {
                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/time";

                        //Create SettingTime
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(SetTime)}_{hashed}_{uri}";
                        this.Log("Start SetTime- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        // NullValueHandling.Ignore drops null properties from the JSON, so unset
                        // fields are left out rather than sent as null.
                        var SerializeSetTimeValue = JsonConvert.SerializeObject(new SetTime(timestamp), new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SerializeSetTimeValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);


                        var request = new HttpRequestMessage(HttpMethod.Post, uri)
                        {
                            Content = content
                        };

                        // The request and content objects go to Log as plain values, and Log only
                        // appends their ToString text; the {@...} markers are not filled in.
                        this.Log("Request Detail –Id:{Id},uri:{uri},request: {@request},Content: {@content},Nonce:{Nonce}", key, uri, request, content, Nonce);

                        // SendAsync gets the token, so the 40 s limit applies to this POST.
                        var response = await client.SendAsync(request, cts.Token);
                        var responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<UniubiBaseOutputDto>(responsMsg);

                        this.Log("Finish Longin - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SettingTime:{SettingTime}", key, uri, Nonce, timestamp, hashed, SerializeSetTimeValue);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new UniubiBaseOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message;
                this.Log("Exception Error: SetTime - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }
        #endregion


        #region GetRecord

        /// <summary>
        /// Fetches every record between fromDate and toDate by calling GetRecord once per window of
        /// about one day and joining the messages arrays in window order. The number of windows is
        /// the whole days of elapsed time plus one. For example, fromDate at 20:00 and toDate at
        /// 08:00 the next day is 0.5 days, so diffDays is 0 and a single window runs from just
        /// before fromDate's midnight to toDate. If toDate is a full day or more before fromDate,
        /// the loop never runs and the result is empty with AllRecord 0.
        /// </summary>
        public async Task<GetRecordOutputDto> GetAllRecord(GetRecordsDto getRecordsDto)
        {
            GetRecordOutputDto result = null;
            GetRecordOutputDto todayGetRecordDataResult = null;
            GetRecordOutputDto tomorowGetRecordDataResult = null;
            GetRecordOutputDto yesterdayGetRecordDataResult = null;




            try
            {
                var uniubiBaseParamDto = getRecordsDto.uniubiBaseParamDto;

                List<UniubiRecord> tempListUniubiRecords = new List<UniubiRecord>();

                TimeSpan difference = (getRecordsDto.toDate - getRecordsDto.fromDate);

                int diffDays = (int)difference.TotalDays;
                int i = 0;
                while (i <= diffDays)
                {
                    // Each window starts one tick before midnight of its day, so the first window
                    // ignores fromDate's time of day. GetRecord formats dates to whole seconds, so
                    // for day i the query reads from the previous day at 23:59:59 to day i at
                    // 23:59:59.
                    DateTime tempfromDate = getRecordsDto.fromDate.Date.AddDays(i).Date.AddTicks(-1);
                    // The window ends one tick before the following midnight, where the next
                    // window starts, so consecutive windows do not overlap. Records from every
                    // window are appended in the order they are fetched.
                    DateTime temptoDate = getRecordsDto.fromDate.Date.AddDays(i + 1).AddTicks(-1);

                    // Only the last window is changed. Its end becomes toDate itself, and earlier
                    // windows keep their end-of-day end.
                    if (i == diffDays)
                    {
                        temptoDate = getRecordsDto.toDate;
                    }

                    GetRecordsDto getRecords = new GetRecordsDto
                    {
                        uniubiBaseParamDto = uniubiBaseParamDto,
                        fromDate = tempfromDate,
                        toDate = temptoDate,
                        page = 0
                    };


                    // page is 0, which GetRecord leaves out of the query. CheckSerial keeps its
                    // default of true, so every window first runs the link check, one or two extra
                    // GETs, before its records are fetched.
                    GetRecordOutputDto getRecordActual = await GetRecord(getRecords);

                    var temp = getRecordActual;

                    // GetRecord returns null when both link checks fail, and such a window is
                    // skipped with no error recorded. A reply without _embedded or messages throws
                    // here, and the catch then returns an error dto without the records gathered
                    // so far.
                    if (getRecordActual != null && getRecordActual._embedded.messages.Count() > 0)
                    {
                        tempListUniubiRecords.AddRange(getRecordActual._embedded.messages);
                    }

                    i++;
                }

                result = new GetRecordOutputDto();
                result._embedded.messages = tempListUniubiRecords.ToArray(); ;
                // AllRecord is the total over all windows; three windows with 12, 0 and 5 records
                // give 17.
                result.AllRecord = result._embedded.messages.Count();

            }
            catch (Exception ex)
            {
                // This catch does not log. The exception message in the returned dto is the only
                // trace of the failure.
                if (result == null) result = new GetRecordOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Fetches one window of records with a signed GET to api/v1.1/Accesspass/logs/, carrying
        /// fromDate, toDate and page as query parameters. With CheckSerial true it first calls
        /// checkedSerial. If that does not report errorCode 1, it tries GetTestLink once more, and
        /// only when both fail does it return null rather than an error dto. The serial-check
        /// result and the HTTP status are attached to the parsed reply.
        /// </summary>
        public async Task<GetRecordOutputDto> GetRecord(GetRecordsDto getRecordsDto,bool CheckSerial=true)
        {
            GetRecordOutputDto result = new GetRecordOutputDto();
            UniubiBaseOutputDto SerialCheckedAndVerifiyResult = null;
            UniubiBaseOutputDto TestLinkResult = null;
            List<UniubiRecord> uniubiRecords = new List<UniubiRecord>();

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                
                if (CheckSerial)
                {
                    // checkedSerial returns null when it catches an exception. Reading errorCode
                    // on that null throws, and the catch below turns it into an error dto.
                    SerialCheckedAndVerifiyResult = await this.checkedSerial(getRecordsDto.uniubiBaseParamDto);

                    if (SerialCheckedAndVerifiyResult.errorCode != 1)
                    {
                         TestLinkResult = await this.GetTestLink(getRecordsDto.uniubiBaseParamDto);

                        if (TestLinkResult.errorCode != 1)
                        { return null; }
                    }
                    

                }


                using (var cts = new CancellationTokenSource())
                {
                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        var uniubiBaseParamDto = getRecordsDto.uniubiBaseParamDto;
                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string GetRecordsApiPath = "api/v1.1/Accesspass/logs/";
                        var builder = new UriBuilder(client.BaseAddress + GetRecordsApiPath);
                        var query = HttpUtility.ParseQueryString(builder.Query);

                        // Dates are sent as 'yyyy/MM/dd HH:mm:ss', so fractions of a second are
                        // dropped. toDate is left out only when it equals DateTime.MinValue, and
                        // page only when it is 0.
                        if (getRecordsDto.fromDate != null) query["fromDate"] = getRecordsDto.fromDate.ToString("yyyy/MM/dd HH:mm:ss");
                        if (getRecordsDto.toDate != DateTime.MinValue) query["toDate"] = getRecordsDto.toDate.ToString("yyyy/MM/dd HH:mm:ss");
                        if (getRecordsDto.page != 0) query["page"] = getRecordsDto.page.ToString();
                        // The query collection's ToString URL-encodes each value: '/' becomes %2f,
                        // ':' becomes %3a and the space becomes +, so a time of 08:15:30 is sent
                        // as 08%3a15%3a30.
                        builder.Query = query.ToString();

                        uri = builder.ToString();
                        // This key uses the serial number instead of the hash, so the log lines of
                        // every window for one terminal share the same prefix.
                        key = $"{nameof(ApiConnect)}_{nameof(GetRecord)}_{uniubiBaseParamDto.SerialNumber}_{uri}";

                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var TimeStamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + TimeStamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        client.DefaultRequestHeaders.Accept.Clear();

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");
                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", TimeStamp.ToString());

                        this.Log("Start to send RecordOut Request:  {Id} , uri:{uri},fromDate:{fromDate},toDate:{toDate} , Nonce:{ Nonce} , TimeStamp:{TimeStamp} , Ip&SerialNumber:{ip}&{SerialNumber}",
                                                                                         key, uri, getRecordsDto.fromDate, getRecordsDto.toDate, Nonce, TimeStamp, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);
                        // No token is passed, so the CancelAfter above does not limit this GET.
                        // Only HttpClient's default timeout of 100 seconds does.
                        var response = await client.GetAsync(uri);


                        string responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);
                        // An empty body deserializes to null, and the next line then throws. The
                        // catch replaces the null with a fresh dto carrying errorCode 0.
                        result = JsonConvert.DeserializeObject<GetRecordOutputDto>(responsMsg);
                        result.SerialCheckedResult = SerialCheckedAndVerifiyResult;
                        // StatuseCode records the HTTP status next to the parsed body, since the
                        // body was read whatever the status was.
                        result.StatuseCode = response.StatusCode;

                        this.Log("Finish Longin - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}"+
                            ",fromDate:{fromDate}" +
                            ",toDate:{toDate}", key, uri, Nonce, TimeStamp, hashed, getRecordsDto.fromDate, getRecordsDto.toDate);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new GetRecordOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message;
                this.Log("Exception Error: GetRecord - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }

        #endregion


        #region Convert Date
        /// <summary>
        /// Parses text of the form year-month-day, a space, then hours:minutes:seconds with an
        /// optional .fraction, into a DateTime. The date part is split on '-' into three integers,
        /// and the time part is cut at the first '.' and given to TimeSpan.Parse, so '08:15:30.250'
        /// adds 08:15:30 and the fraction is lost. Text without the space, or with fewer than three
        /// date parts, throws IndexOutOfRangeException. An impossible month or day makes the
        /// DateTime constructor throw.
        /// </summary>
        public DateTime ConvertUniubiDateToDatetime(string uniubisDateTime)
        {
            var uniubis = uniubisDateTime.Split(new char[] { ' ' });

            var ListYear = uniubis[0].Split(new char[] { '-' });
            var convertedYear = int.Parse(ListYear[0]);
            var convertedMonth = int.Parse(ListYear[1]);
            var convertedDay = int.Parse(ListYear[2]);

            var ListTime = uniubis[1].Split(new char[] { '.' });
            TimeSpan convertedTime;
            // Both branches parse the text before the first '.', so the result is the same whether
            // or not a fraction is present.
            if (ListTime.Count() > 1)
            {
                convertedTime = TimeSpan.Parse(ListTime[0]);
            }
            else
            {
                convertedTime = TimeSpan.Parse(ListTime[0]);
            }

            DateTime _convertedDt = new DateTime(convertedYear, convertedMonth, convertedDay);
            var convertedDt = _convertedDt.Add(convertedTime);

            return convertedDt;
        }

        #endregion

        #region Convert to Xlink format

        /// <summary>
        /// Fetches the whole range through GetAllRecord and maps each access record to an
        /// AttendanceLog for device deviceNo. Null comes back if GetAllRecord, the wrapper
        /// constructor or the conversion of any record throws.
        /// </summary>
        public async Task<GetRecordXlinkFormatOutputDto> GetRecordXlinkFormat(GetRecordsDto getRecordsDto, int deviceNo)
        {
            GetRecordXlinkFormatOutputDto result = null;
            List<AttendanceLog> attendanceLogs = null;
            GetRecordOutputDto todayGetRecordDataResult = null;
            GetRecordOutputDto tomorowGetRecordDataResult = null;
            GetRecordOutputDto yesterdayGetRecordDataResult = null;

            uint cardNo;
            byte hh;
            byte mm;
            byte ss;
            short y; byte m; byte d;
            byte RecognitionResult;
            byte ioType;

            try
            {
                // The combined result of every day window is converted in one pass. Logs keep the
                // order in which GetAllRecord gathered the records.
                GetRecordOutputDto t =await this.GetAllRecord(getRecordsDto);
                result = new GetRecordXlinkFormatOutputDto(t);

                var uniubiBaseParamDto = getRecordsDto.uniubiBaseParamDto;

                attendanceLogs = new List<AttendanceLog>();

                AttendanceLog attendanceLog = null;
                UniubiRecord[] uniubiRecords = result._embedded.messages;

                foreach (UniubiRecord uniubiRecord in uniubiRecords)
                {

                    attendanceLog = new AttendanceLog();
                    // The time text goes through the date converter above, so fractions of a
                    // second are dropped, and malformed text throws, which sends the whole
                    // conversion to the catch.
                    DateTime convertedDt = ConvertUniubiDateToDatetime(uniubiRecord.time);

                    //CradNo
                    cardNo = Convert.ToUInt32(uniubiRecord.personId);
                    // cardNo above needs personId to be a whole number from 0 to 4294967295. Text
                    // such as '12a' or '-1' throws, and the whole method then returns null.
                    DateTime tempdt = Convert.ToDateTime(convertedDt);

                    hh = Convert.ToByte(tempdt.Hour);
                    mm = Convert.ToByte(tempdt.Minute);
                    ss = Convert.ToByte(tempdt.Second);
                    y = Convert.ToInt16(tempdt.Year);
                    m = Convert.ToByte(tempdt.Month);
                    d = Convert.ToByte(tempdt.Day);
                    // Only isAuthenticated equal to true gives 1; any other value gives 0.
                    RecognitionResult = Convert.ToByte((uniubiRecord.isAuthenticated == true) ? 1 : 0);
                    // The io type comes from the record's type text when that text parses as a
                    // byte, so '1' gives 1. Other text, such as 'face', gives 0.
                    ioType = ConvertIoTypeToByte(uniubiRecord);

                    // The cast is unchecked: deviceNo 65536 becomes 0, and -1 becomes 65535.
                    ushort _deviceNo = (ushort)deviceNo;

                    // Convert.ToByte throws OverflowException for a code outside 0..255 and
                    // FormatException for non-numeric text, and either one fails the whole
                    // conversion.
                    byte vtype = Convert.ToByte(uniubiRecord.code);

                    #region

                    var log = attendanceLog.ToUniubiLog(cardNo, hh, mm, ss, y, m, d, RecognitionResult, ioType, _deviceNo);
                    // Authenticated passes are shifted by 36 and refused ones by 47, so code 2
                    // gives vtype 38 or 49. The sum is computed as an int and cast without a
                    // check, so code 220 on an authenticated pass gives 256, which wraps to 0.
                    log.vtype = (byte)(RecognitionResult == 1 ? 36 + vtype : 47 + vtype);
                    // is_ValueCheck marks the log valid only for a non-zero card and a real
                    // calendar date and time. For example, personId '0' gives false.
                    log.ValueCheck = is_ValueCheck(log);

                    // The person, device, factor and kind objects below are fixed placeholders
                    // with id -1 and empty or zero fields. Only PersonId and Name come from the
                    // record.
                    PersonTemp personTemp = new PersonTemp();
                    personTemp.id = -1;
                    // personId is parsed a second time, now as Int32. A value from 2147483648 up
                    // passes the UInt32 parse above but throws here.
                    personTemp.PersonId = Convert.ToInt32(uniubiRecord.personId);
                    personTemp.IsRemove = false;
                    personTemp.Resource = "Uniubi";
                    personTemp.Name = uniubiRecord.name;
                    personTemp.LastName = "";
                    personTemp.FatherName = "";
                    personTemp.PostId = 0;
                    personTemp.BuildingId = 0;
                    personTemp.OrgUnitId = 0;
                    personTemp.WageId = 0;
                    personTemp.EmploymentTypeId = 0;
                    personTemp.SectionId = 0;
                    personTemp.WarningGroupId = 0;
                    personTemp.IsInOrganization = true;
                    personTemp.PictureFileName = "";

                    personTemp.DocWarning = "";
                    personTemp.Prefix = "";
                    personTemp.PrefixJobName = "";
                    personTemp.RenderJobName = "";
                    personTemp.UnitJobName = "";
                    personTemp.yearly = 0;
                    personTemp.monthly = 0;
                    personTemp.summary = null;
                    
                    log.Person = personTemp;


                    var DeviceTemp = new DeviceTemp();
                    DeviceTemp.id = -1;
                    DeviceTemp.IP_Address = null;
                    // Detail and the kind Title below are fixed Persian texts, the same for every
                    // imported record.
                    DeviceTemp.Detail = "ایونت واردشده با دستگاه یونیبی همسان سازی شده است.";

                    log.Device = DeviceTemp;


                    var FactorTemp = new FactorTemp();

                    FactorTemp.FactorName = null;
                    FactorTemp.Class = null;
                    FactorTemp.id = -1;
                    FactorTemp.ByPassType = true;
                    FactorTemp.ShowInReportSelect = false;


                    log.Factor= FactorTemp;

                    log.factor = FactorAttendanceStatus.IdentityVerified;

                    DeviceLogKindTemp deviceLogKindTemp=new DeviceLogKindTemp();

                    deviceLogKindTemp.Title = "ایونت اضافه شده توسط منبع رویداد یونیبی";
                    deviceLogKindTemp.VaLue = 0;
                    deviceLogKindTemp.Time = null;

                    log.DeviceLogKind = deviceLogKindTemp;

                    SeflRecogniseTemp seflRecogniseTemp = new SeflRecogniseTemp();
                    seflRecogniseTemp.IsSelfRecognize = true;
                    // SeflRecognise points at the same PersonTemp object as log.Person, so a later
                    // change made through one is seen through the other.
                    seflRecogniseTemp.Person = personTemp;

                    log.SeflRecognise = seflRecogniseTemp;

                    PlateNumberTemp plateNumberTemp = new PlateNumberTemp();

                    plateNumberTemp.DateTime = null;
                    plateNumberTemp.Picture = null;
                    // The plate number shares the DeviceLogKindTemp instance already set as
                    // log.DeviceLogKind.
                    plateNumberTemp.DeviceLogKind = deviceLogKindTemp;

                    log.PlateNumber = plateNumberTemp;

                    // The remaining fields get fixed defaults, and none of them depends on the
                    // record.
                    log.vt = Models.clsStructs.VerifyType.pv104_Finger1;
                    log.vincludeid = 0;
                    log.GStatus1 = Models.clsStructs.GenStatus.gsWrite;
                    log.GStatus2 = Models.clsStructs.GenStatus.gsWrite;
                    log.flgFaceCard = false;
                    log.UserGroupLogId = null;
                    log.imageAboutLogId = 0;
                    log.imgWarning = 0;
                    log.imageAboutLogIdSecondary = 0;
                    log.imgWarningSecondary = 0;
                    log.UserGroupLogIdSecondary = null;
                    log.x = FactorAttendanceStatus.IdentityVerified;
                    log.SerrialNumber = "_";
                    log.EventTime = null;
                    log.muster = false;
                    log.DeviceLogKind_Secondary = null;
                    log.needfullsync = false;
                    log.Factor_Secondary = null;
                    log.cDec = 0;
                    log.DescriptionWarning = null;
                    log.DeviceGuid = null;
                    log.EditState = Models.clsStructs.EditState.edNothing;
                    log.FixId = 0;
                    log.DetailData = null;
                    log.ModeFilter = false;
                    log.cRch = null;
                    log.CheckPortalLogId = 0;
                    log.CheckPortalLogStatus = 0;
                    #endregion

                    attendanceLogs.Add(log);
                }

                result.AttendanceLogs = attendanceLogs.ToArray();
            }
            catch (Exception ex)
            {
                // Logs the error and returns null, so a partly converted result is not taken
                // for a complete one.
                this.Log(ex, $"{System.Reflection.MethodInfo.GetCurrentMethod().Name}");
                result = null;
            }

            return result;
        }

        #endregion

        #region Person

        #region create

        /// <summary>
        /// POSTs a SendCreatePersonDto built from createPersonDto to api/v1.1/Accesspass/person,
        /// with no link check first. The reply is deserialized as CreatePersonOutputDto whatever
        /// the status. An exception yields errorCode 0 with the exception text, a newline and a
        /// fixed Persian suffix.
        /// </summary>
        public async Task<CreatePersonOutputDto> PostCreatePerson(CreatePersonDto createPersonDto, UniubiBaseParamDto uniubiBaseParamDto)
        {
            CreatePersonOutputDto result = null;


            UniubiBaseOutputDto TestLinkResult = null;

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {

                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        string responsMsg = null;
                        string SendingStringCreatePersonValue = null;

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/person";

                        //Create CreatePerson
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(PostCreatePerson)}_{hashed}_{uri}";
                        this.Log("Start PostCreatePerson- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        var SerializeCreatePersonValue = JsonConvert.SerializeObject(new SendCreatePersonDto(createPersonDto), new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SerializeCreatePersonValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");


                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Post, uri)
                        {
                            Content = content
                        };
                        this.Log("Request Detail –Id:{Id},uri:{uri},request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, Nonce, timestamp, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);

                        // The token is passed, so the 40 s limit applies.
                        var response = await client.SendAsync(request, cts.Token);
                        responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        // An empty body gives null, and that null is returned without passing
                        // through the catch.
                        result = JsonConvert.DeserializeObject<CreatePersonOutputDto>(responsMsg);


                        this.Log("Finish PostCreatePerson - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SendCreatePersonValue:{SerializeCreatePersonValue}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, SerializeCreatePersonValue, responsMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new CreatePersonOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد  CreatePerson ";
                this.Log("Exception Error: PostCreatePerson - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }

        #endregion

        #region Update
        /// <summary>
        /// Sends the same SendCreatePersonDto body to the same person path as PostCreatePerson, but
        /// with PUT. It handles the reply and failures the same way, including the same fixed error
        /// suffix.
        /// </summary>
        public async Task<CreatePersonOutputDto> PostUpdatePerson(CreatePersonDto createPersonDto, UniubiBaseParamDto uniubiBaseParamDto)
        {
            CreatePersonOutputDto result = null;

            UniubiBaseOutputDto TestLinkResult = null;

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        string responsMsg = null;
                        string SerializeCreatePersonValue = null;

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/person";

                        //Create Update
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(PostUpdatePerson)}_{hashed}_{uri}";
                        this.Log("Start PostUpdatePerson- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        SerializeCreatePersonValue = JsonConvert.SerializeObject(new SendCreatePersonDto(createPersonDto), new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                        var content = new StringContent(SerializeCreatePersonValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");


                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        // PUT is the only difference from the create request.
                        var request = new HttpRequestMessage(HttpMethod.Put, uri)
                        {
                            Content = content
                        };

                        this.Log("Request Detail –Id:{key} , uri:{uri} , request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, Nonce, timestamp, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);
                        
                        var response = await client.SendAsync(request, cts.Token);
                        responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<CreatePersonOutputDto>(responsMsg);


                        this.Log("Finish PostUpdatePerson - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SendCreatePersonValue:{SerializeCreatePersonValue}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, SerializeCreatePersonValue, responsMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new CreatePersonOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد  CreatePerson ";
                this.Log("Exception Error:PostUpdatePerson - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }


        #endregion

        #region DeleteCreateersonPerson

        /// <summary>
        /// Asks the terminal to delete one person by sending a DeletePersonDto body with a DELETE
        /// request to api/v1.1/Accesspass/person. HttpRequestMessage accepts a body on DELETE, so
        /// personId travels in the JSON, not in the URL. The personId is copied onto the parsed
        /// reply on the normal path only.
        /// </summary>
        public async Task<DeletePersonOutputDto> PostDeletePerson(string personId, UniubiBaseParamDto uniubiBaseParamDto)
        {
            DeletePersonOutputDto result = null;
            UniubiBaseOutputDto TestLinkResult = null;

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {

                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        string responsMsg = null;
                        string SendingStringDeletePersonValue = null;

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/person";

                        //Create DeletePerson
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(PostDeletePerson)}_{hashed}_{uri}";
                        this.Log("Start PostDeletePerson- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        

                        var SendDeletePersonValue = JsonConvert.SerializeObject(new DeletePersonDto( personId), new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SendDeletePersonValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Delete, uri)
                        {
                            Content=content
                        };

                        this.Log("Request Detail –Id:{key} , uri:{uri}, request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, Nonce, timestamp, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);

                        var response = await client.SendAsync(request, cts.Token);

                        responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<DeletePersonOutputDto>(responsMsg);

                        // An empty reply makes this assignment throw, and the catch then returns a
                        // fresh dto without personId.
                        result.personId = personId;


                        this.Log("Finish DeletePerson - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",personId:{personId}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, personId, responsMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new DeletePersonOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد DeletePerson";
                this.Log("Exception Error: PostDeletePerson - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }

        #endregion
        #endregion

        #region Face

        #region FindFace

        /// <summary>
        /// Looks up the stored faces of one person with a signed GET to
        /// api/v1.1/Accesspass/face?personId=…; DownloadFace and UploadFace read the data entries
        /// and their faces lists from the parsed reply. The query collection URL-encodes personId,
        /// so 'a b' is sent as a+b. Failures yield errorCode 0 plus a fixed suffix.
        /// </summary>
        public async Task<FindFaceOutputDto> PostFindFace(UniubiBaseParamDto uniubiBaseParamDto, string personId)
        {
            FindFaceOutputDto result = null;
            UniubiBaseOutputDto TestLinkResult = null;
            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/face";

                        //Create CreateFaceFotId
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        var builder = new UriBuilder(client.BaseAddress + RequestApiPath);
                        var query = HttpUtility.ParseQueryString(builder.Query);

                        query["personId"] = personId;
                        builder.Query = query.ToString();

                        uri = builder.ToString();
                        key = $"{nameof(ApiConnect)}_{nameof(PostFindFace)}_{hashed}_{uri}";
                        this.Log("Start PostFindFace- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        var sendDto = new FindFace
                        {
                            personId = personId
                        };

                        var SerializePostFindFaceValue = JsonConvert.SerializeObject(sendDto);


                        var content = new StringContent(SerializePostFindFaceValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Get, uri);

                        this.Log("Request Detail –Id:{key} , uri:{uri}, request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, Nonce, timestamp, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);

                        // This send uses the token, so the 40 s limit applies.
                        var response = await client.SendAsync(request, cts.Token);

                        var responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<FindFaceOutputDto>(responsMsg);


                        this.Log("Finish PostFindFace - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",personId:{personId}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, personId, responsMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new FindFaceOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد PostCreatePersonFotId";
                this.Log("Exception Error: PostFindFace - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }

        #endregion

        #region UploadFace

        /// <summary>
        /// Send image of the person to upload to the device.
        /// </summary>
        /// <param name="uniubiBaseParamDto"></param>
        /// <param name="faceUploadDto"></param>
        /// <returns> FaceUploadOutputDto </returns>
        public async Task<FaceUploadOutputDto> PostUploadFace(UniubiBaseParamDto uniubiBaseParamDto, FaceUploadDto faceUploadDto)
        {

            // Unlike most calls here, no CancelAfter is set and SendAsync gets no token, so
            // HttpClient's default 100-second timeout is the only limit on the upload.
            FaceUploadOutputDto result = null;

            UniubiBaseOutputDto TestLinkResult = null;
            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;
            string Nonce = null;
            try
            {
                 

                // The handler turns off cookies and default credentials and follows redirects. The
                // HttpClient built on it disposes it when the using block ends.
                HttpClientHandler handler = new HttpClientHandler()
                {
                    ClientCertificateOptions = ClientCertificateOption.Manual,
                    UseDefaultCredentials = false,
                    UseCookies = false,
                    AllowAutoRedirect = true,
                    UseProxy = true
                };

                using (var cts = new CancellationTokenSource())
                {

                    using (var client = new HttpClient(handler))
                    {

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/face";


                        //Create UploadFace
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;

                        Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(PostUploadFace)}_{hashed}_{uri}";
                        this.Log("Start PostUploadFace- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        // faceUploadDto is serialized as it stands, with nulls dropped, so the
                        // image content is whatever that dto already holds.
                        var SerializeValue = JsonConvert.SerializeObject(faceUploadDto, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });


                        var content = new StringContent(SerializeValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Post, uri)
                        {
                            Content = content
                        };

                        this.Log("Request Detail –Id:{Id},uri{uri}, request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, Nonce, timestamp, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);

                        var response = await client.SendAsync(request);

                        var responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<FaceUploadOutputDto>(responsMsg);

                        this.Log("Finish PostUploadFace - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SerializeValue:{SerializeValue}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, SerializeValue, responsMsg);
                        
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new FaceUploadOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد PostUploadFact";
                this.Log("Exception Error: PostUploadFace - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }


        #endregion

        #region DeleteFace


        /// <summary>
        /// Сontinues the cycle of deleting images according to the result of UploadImage.data.
        /// </summary>
        /// <param name="uniubiBaseParamDto"></param>
        /// <param name="faceId"></param>
        /// <returns> DeleteFaceOutputDto </returns>
        public async Task<DeleteFaceOutputDto> PostDeleteFace(UniubiBaseParamDto uniubiBaseParamDto, string faceId)
        {
            // POSTs only the faceId to api/v1.1/Accesspass/face, the same path and verb that
            // PostUploadFace uses; only the body differs. The reply is parsed whatever the status,
            // and failures yield errorCode 0 with a fixed suffix.
            DeleteFaceOutputDto result = null;

            UniubiBaseOutputDto TestLinkResult = null;

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {

                        string responsMsg = null;
                        string SendingStringDeleteFaceValue = null;

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/face";

                        //Create DeleteFace
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(PostDeleteFace)}_{hashed}_{uri}";
                        this.Log("Start PostDeleteFace- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        var deleteFace = new DeleteFace
                        {
                            faceId = faceId
                        };

                        var SerializedeleteFace = JsonConvert.SerializeObject(deleteFace, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SerializedeleteFace, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Post, uri)
                        {
                            Content = content
                        };

                        this.Log("Request Detail –Id:{Id},uri:{uri} ,request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, Nonce, timestamp,uniubiBaseParamDto.ip , uniubiBaseParamDto.SerialNumber);
                        var response = await client.SendAsync(request, cts.Token);

                        responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<DeleteFaceOutputDto>(responsMsg);


                        this.Log("Finish PostSendDeleteFaceOutputDto - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SendingStringDeletePersonValue:{SendingStringDeletePersonValue}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, SerializedeleteFace, responsMsg);
                        
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new DeleteFaceOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد PostDeleteFace";
                this.Log("Exception Error: PostDeleteFace - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }


        #endregion

        #region Delete Person's Faces

        /// <summary>
        /// This api can remove all faces of a person.
        /// </summary>
        /// <param name="uniubiBaseParamDto"></param>
        /// <param name="personId"></param>
        /// <returns> DeletePersonFaceOutputDto </returns>
        public async Task<DeletePersonFaceOutputDto> PostDeletePersonFaces(UniubiBaseParamDto uniubiBaseParamDto, string personId)
        {
            // POSTs a body holding only personId to api/v1.1/Accesspass/person/faces. The reply is
            // parsed as DeletePersonFaceOutputDto whatever the status, and failures yield
            // errorCode 0 with a fixed suffix.
            DeletePersonFaceOutputDto result = null;
            UniubiBaseOutputDto TestLinkResult = null;

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        string responsMsg = null;
                        string SendingStringDeleteFacesValue = null;

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/person/faces";

                        //Create DeleteFaces
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(PostDeletePersonFaces)}_{hashed}_{uri}";
                        this.Log("Start PostDeleteFacesPerson- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        var deleteFace = new DeletePersonFace
                        {
                            personId = personId
                        };

                        var SerializedeleteFace = JsonConvert.SerializeObject(deleteFace, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SerializedeleteFace, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Post, uri)
                        {
                            Content = content
                        };

                        // Unlike the other request logs, this one passes the serial number but not
                        // the IP.
                        this.Log("Request Detail –Id:{key} , uri:{uri}, request: {@request},Content: {@content},Nonce:{Nonce},TimeStamp:{TimeStamp}", key, uri, request, content, Nonce, timestamp,uniubiBaseParamDto.SerialNumber);
                        var response = await client.SendAsync(request, cts.Token);

                        responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<DeletePersonFaceOutputDto>(responsMsg);


                        this.Log("Finish PostDeletePersonFaces - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SendingStringDeletePersonValue:{SendingStringDeletePersonValue}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, SerializedeleteFace, responsMsg);
                        
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new DeletePersonFaceOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد DeleteFaces";
                this.Log("Exception Error: PostDeletePersonFaces - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }

        #endregion

        #region Dowload




        /// <summary>
        /// Downloads one face image of a person from the terminal's FTP server. PostFindFace must
        /// succeed with errorCode 1 and non-null data; otherwise ErrorMessage holds a short status
        /// key and Success is false. The face is picked in data order: within each entry, the first
        /// Backup1 or Backup2 face, else that entry's first face, stopping at the first entry that
        /// yields one. The file is read into faceDownloadOutputDto.buffer, and Success becomes true
        /// only when the transfer completes.
        /// </summary>
        public async Task<OperationResult<FaceDownloadOutputDto>> DownloadFace(UniubiBaseParamDto uniubiBaseParamDto, string personId, string ftpUserName)
        {

            OperationResult<FaceDownloadOutputDto> result = new OperationResult<FaceDownloadOutputDto>();
            UniubiBaseOutputDto TestLinkResult = null;
            FindFaceOutputDto findFaceOutputDto = null;
            FaceDownloadOutputDto faceDownloadOutputDto = new FaceDownloadOutputDto();

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                findFaceOutputDto = await PostFindFace(uniubiBaseParamDto, personId);
                // An errorCode other than 1 covers both an error reply from the terminal and the 0
                // set by PostFindFace's own catch.
                if (findFaceOutputDto.errorCode != 1) { result.ErrorMessage = "stFindFaceFailed"; result.Success = false; return result; }
                if (findFaceOutputDto.data == null) { result.ErrorMessage = "stPersonRecordHaveNotFindFaceData"; result.Success = false; return result; }

                // This overwrites the flag on the caller's dto, so the log lines guarded by
                // isLogrequestedAndResponsed != true below always run, and the caller sees false
                // afterwards.
                uniubiBaseParamDto.isLogrequestedAndResponsed = false;

                FaceDetails faceDetails = null;
                foreach (FindFaceDataDto findFaceDataDto in findFaceOutputDto.data)
                {

                    // Example: entry 0 has no faces, and entry 1 has a face of another type
                    // followed by a Backup2 face. Entry 0 yields null, entry 1 yields its Backup2
                    // face, and the loop stops. A null faces list throws and ends in the outer
                    // catch.
                    faceDetails = findFaceDataDto.faces.FirstOrDefault(x => x.type == "Backup1" || x.type == "Backup2");
                    if (faceDetails == null) faceDetails = findFaceDataDto.faces.FirstOrDefault();
                    if (faceDetails != null) break;

                }

                string fileName = null;
                string remoteFilePath = null;

                // If no entry had any face, faceDetails is still null here and this line throws;
                // the outer catch records that as Exception and leaves Success unset. Only the
                // last path segment is kept: '/a/b/123.jpg' gives '123.jpg' and the remote path
                // 'Backup/PersonFace/123.jpg'.
                fileName = faceDetails.filePath.Split(new char[] { '/' }).LastOrDefault();

                remoteFilePath = @"Backup/PersonFace/" + fileName;

                // The FTP user defaults to 'pw_' plus the serial number, so serial 5 gives pw_5,
                // unless ftpUserName is non-blank. The password is the API key.
                string ftpUserNameTemp = "pw_" + uniubiBaseParamDto.SerialNumber;

                if (!string.IsNullOrWhiteSpace(ftpUserName))
                    ftpUserNameTemp = ftpUserName;

                // The key is fixed text, so every download writes the same key to the log.
                string key1 = $"{nameof(ApiConnect)}_{nameof(DownloadFace)}_key";

                try
                {

                    string userName = ftpUserNameTemp;
                    string password = uniubiBaseParamDto.uniubiBaseApiKey;
                    string ftpUrl = $"ftp://{uniubiBaseParamDto.Ip}/";

                    this.Log("Start from ApiConnect.cs - method DownloadFace In FTP connecting To Device to get face file:  {key1}", key1);

                    FtpWebRequest clsRequest = (FtpWebRequest)FtpWebRequest.Create(ftpUrl + remoteFilePath);
                    WebProxy aWebProxy = new WebProxy();
                    clsRequest.Proxy = aWebProxy;
                    clsRequest.Credentials = new NetworkCredential(userName, password);
                    clsRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    clsRequest.UseBinary = true;
                    clsRequest.KeepAlive = true;
                    // Timeout is the 40 s taskTimeout, applied to the blocking GetResponse call.
                    clsRequest.Timeout = taskTimeout;
                    clsRequest.UsePassive = true;

                    // GetResponse is synchronous, so this thread blocks for the whole transfer
                    // even though the method is async.
                    using (FtpWebResponse clsResponse = (FtpWebResponse)clsRequest.GetResponse())
                    using (Stream clsStream = clsResponse.GetResponseStream())
                    {
                        if (uniubiBaseParamDto.isLogrequestedAndResponsed != true)
                            this.Log("ApiConnect.cs Response:  {Key} Response Detail –  FTpProcess is succsced for downloading image File  For"
                                + $" {personId} -  PersonFaceData:FaceId:{faceDetails.faceId}-FilePath:{faceDetails.filePath}-Type:{faceDetails.type}\n", key1);

                        var lenth = clsRequest.ContentLength;
                        faceDownloadOutputDto.lenth = lenth;

                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            // The whole file is copied into memory, and buffer holds its bytes.
                            clsStream.CopyTo(memoryStream);
                            faceDownloadOutputDto.buffer = memoryStream.ToArray();

                            if (uniubiBaseParamDto.isLogrequestedAndResponsed != true)
                            {
                                // The log gets the hash code of the Base64 text, a short number
                                // for telling files apart in logs, not a checksum of the file.
                                var fileContent = Convert.ToBase64String(faceDownloadOutputDto.buffer);
                                var fileContentHashCode = fileContent.GetHashCode();

                                this.Log($"ApiConnect.cs Response:  {key1} Response Detail –  FTpProcess to get path of picture: ftp://{uniubiBaseParamDto.Ip}/{remoteFilePath},"
                                                   + $" FileSizeInByte: {lenth},  FileHashCode {fileContentHashCode}  FileName: {fileName} ");
                            }

                            faceDownloadOutputDto.type = faceDetails.type;

                            result.Data = faceDownloadOutputDto;

                        }
                    }



                }
                catch (WebException ex)
                {
                    // An FTP failure returns result as it stands: Data null, Success false and no
                    // ErrorMessage. The finally block still writes its log line before the method
                    // returns.
                    if (uniubiBaseParamDto.isLogrequestedAndResponsed != true)
                        this.Log(ex, $"ApiConnect.txt FTP  Communication Problem – method DownloadFace => File{fileName} => Uri{remoteFilePath} => Key{key1}");

                    return result;

                }
                finally
                {
                    this.Log("Finished from ApiConnect.cs - method DownloadFace In FTP connecting To Device to get face file:  {key1}", key1);
                }

            }
            catch (Exception ex)
            {
                // Returns without Success, like the FTP failure above.
                result.Exception = ex;
                return result;

            }

            // Reached only after a completed transfer, since every failure path above returns
            // early.
            result.Success = true;
            return result;
        }



        #endregion

        #region Upload

        /// <summary>
        /// Reads by FTP the first face of type Backup1 or Backup2 that transfers, trying data
        /// entries and their faces in order and passing over faces of other types. It uses the same
        /// FTP download request, paths and credentials as DownloadFace. Here a failed transfer is
        /// only logged before the next candidate is tried, and isLogrequestedAndResponsed is left
        /// as the caller set it. ErrorMessage is set only when PostFindFace fails or returns no
        /// data.
        /// </summary>
        public async Task<OperationResult<FaceDownloadOutputDto>> UploadFace(UniubiBaseParamDto uniubiBaseParamDto, string personId, string ftpUserName)
        {
            OperationResult<FaceDownloadOutputDto> result = new OperationResult<FaceDownloadOutputDto>();
            UniubiBaseOutputDto TestLinkResult = null;
            FindFaceOutputDto findFaceOutputDto = null;
            FaceDownloadOutputDto faceDownloadOutputDto = new FaceDownloadOutputDto();

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {
                findFaceOutputDto = await PostFindFace(uniubiBaseParamDto, personId);
                if (findFaceOutputDto.errorCode != 1) { result.ErrorMessage = "stFindFaceFailed"; result.Success = false; return result; }
                if (findFaceOutputDto.data == null) { result.ErrorMessage = "stPersonRecordHaveNotFindFaceData"; result.Success = false; return result; }

                foreach (FindFaceDataDto findFaceDataDto in findFaceOutputDto.data)
                {
                    foreach (FaceDetails faceDetails in findFaceDataDto.faces)
                    {

                        if (faceDetails.type == "Backup1" || faceDetails.type == "Backup2")
                        {

                            string fileName = null;
                            string remoteFilePath = null;


                            fileName = faceDetails.filePath.Split(new char[] { '/' }).LastOrDefault();

                            remoteFilePath = @"Backup/PersonFace/" + fileName;


                            string ftpUserNameTemp = "pw_" + uniubiBaseParamDto.SerialNumber;

                            if (!string.IsNullOrWhiteSpace(ftpUserName))
                                ftpUserNameTemp = ftpUserName;
                            // uri is still null here, so the key reads ApiConnect_UploadFace__
                            // followed by the caller's ftpUserName (not the defaulted one), the
                            // file name and the remote path.
                            string key1 = $"{nameof(ApiConnect)}_{nameof(UploadFace)}_{uri}_{ftpUserName}_{fileName}_{remoteFilePath}";

                            try
                            {

                                string userName = ftpUserNameTemp;
                                string password = uniubiBaseParamDto.uniubiBaseApiKey;
                                string ftpUrl = $"ftp://{uniubiBaseParamDto.Ip}/";

                                this.Log("Start UploadFace to FTP connecting To Device to get face file:  {key1}", key1);

                                FtpWebRequest clsRequest = (FtpWebRequest)FtpWebRequest.Create(ftpUrl + remoteFilePath);
                                WebProxy aWebProxy = new WebProxy();
                                clsRequest.Proxy = aWebProxy;
                                clsRequest.Credentials = new NetworkCredential(userName, password);
                                // DownloadFile, as in DownloadFace: the face file is read from the
                                // terminal, not written to it.
                                clsRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                                clsRequest.UseBinary = true;
                                clsRequest.KeepAlive = true;
                                clsRequest.Timeout = taskTimeout;
                                clsRequest.UsePassive = true;

                                using (FtpWebResponse clsResponse = (FtpWebResponse)clsRequest.GetResponse())
                                using (Stream clsStream = clsResponse.GetResponseStream())
                                {
                                    if (uniubiBaseParamDto.isLogrequestedAndResponsed != true)
                                        this.Log($"Response Detail –  FTpProcess is Successfull for Download Rcord For"
                                            + $" {personId} ( PersonFaceDetail: FaceId: {faceDetails.faceId} ,  FilePath:{faceDetails.filePath}");

                                    var lenth = clsRequest.ContentLength;

                                    using (MemoryStream memoryStream = new MemoryStream())
                                    {
                                        clsStream.CopyTo(memoryStream);
                                        faceDownloadOutputDto.buffer = memoryStream.ToArray();

                                        if (uniubiBaseParamDto.isLogrequestedAndResponsed != true)
                                        {
                                            var fileContent = Convert.ToBase64String(faceDownloadOutputDto.buffer);
                                            var fileContentHashCode = fileContent.GetHashCode();

                                            this.Log($"Response FtpUpload:  {key1} FileHashCode:{fileContentHashCode} , PictureFile: {fileName}");
                                        }

                                        faceDownloadOutputDto.type = faceDetails.type;

                                        // Data is set on a successful transfer, and the check
                                        // after this block returns at once, so the first face that
                                        // transfers is the one returned.
                                        result.Data = faceDownloadOutputDto;

                                    }
                                }


                            }
                            catch (WebException ex)
                            {
                                // An FTP failure is only logged, and the next face is tried.
                                if (uniubiBaseParamDto.isLogrequestedAndResponsed != true)
                                    this.Log(ex, $"Response  {key1} ApiConnect.txt FTP  Communication Problem – method DownloadFace => File{fileName} =>");

                            }
                            finally
                            {
                                this.Log("Finished UploadFace to FTP connecting To Device to get face file:  {key1}", key1);
                            }


                        }

                        // Returns as soon as a Backup1 or Backup2 face has been downloaded.
                        // Otherwise the next face is examined.
                        if (result.Data != null)
                        {
                            result.Success = true;
                            return result;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                result.Exception = ex;
                return result;

            }

            // Reached when no backup face could be downloaded. Success is left unset here.
            return result;
        }
        #endregion

        #endregion

        #region Monitoring

        #region Set CallBack Monitoring

        public async Task<UniubiBaseOutputDto> SetIdentifyCallBack(UniubiBaseParamDto uniubiBaseParamDto, string IIS_Server_IP)
        {
            byte ServiceType = 1;
            UniubiBaseOutputDto result = null;

            UniubiBaseOutputDto TestLinkResult = null;

            var msg = new Tuple<byte, string>(0, "");
            string uri = null;
            string key = null;

            try
            {
                ////if IIS_Server_IP=null ServiceType=Web_Server_default else if IIS_Server_IP! NUll ServiceTypeCallBack =IIS_Web_Server
                if (string.IsNullOrWhiteSpace(IIS_Server_IP))
                    ServiceType = 0;
                else
                    ServiceType = 1;




                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {

                        string responsMsg = null;
                        string SendingStringCBControllerValue = null;

                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Monitoring/v2/identify/callback";

                        //Create Identify CallBack 
                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(SetIdentifyCallBack)}_{hashed}_{uri}";
                        this.Log("Start SetIdentifyCallBack- {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();


                        var iISServerIP = IIS_Server_IP;
                        var aiApiPort = 9710;


                        var CBController = new MonitoringDto
                        {
                            serviceType = ServiceType,
                            monitoringCallBackUrl = $"http://{iISServerIP}:{aiApiPort}/Identify"
                        };

                        var SendCBController = JsonConvert.SerializeObject(CBController, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SendCBController, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Post, uri)
                        {
                            Content = content
                        };

                        this.Log("Request Detail –uri:{uri} ,request: {@request},Content: {@content}", uri, request, content);

                        // No token here either, so only HttpClient's default timeout bounds the
                        // POST.
                        var response = await client.SendAsync(request);

                        responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);

                        result = JsonConvert.DeserializeObject<UniubiBaseOutputDto>(responsMsg);


                        this.Log("Finish SendCBController - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",SendCBController:{SendCBController}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, timestamp, hashed, SendCBController, responsMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new UniubiBaseOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + " مشکل درارسال اطلاعات پرسنل به دستگاه در متد  SetIdentifyCallBack ";
                this.Log("Exception Error: SetIdentifyCallBack - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;


        }
        #endregion

        #region Get CallBack Monitoring

        /// <summary>
        /// Reads the terminal's identify-callback setting with a signed GET to
        /// api/v1.1/Monitoring/identify/callback and returns it with the request URL and HTTP
        /// status attached. It waits 2 s first by blocking the calling thread. On failure,
        /// errorCode holds the numeric HTTP status when a response had arrived, and 0 otherwise.
        /// </summary>
        public async Task<GetCallBackOutputDto> GetIdentifyCallBack(UniubiBaseParamDto uniubiBaseParamDto)
        {
            // Thread.Sleep blocks the thread that called the method, not only this task, for 2000
            // ms before any work starts.
            Thread.Sleep(2000);
            UniubiBaseOutputDto result_CheckedSerial = null;

            var result = new GetCallBackOutputDto();

            UniubiBaseOutputDto TestLinkResult = null;

            var msg = new Tuple<byte, string>(0, "");
            string uri = null;
            string key = null;
            HttpResponseMessage response = null;

            try
            {


                using (var cts = new CancellationTokenSource())
                {
                    cts.CancelAfter(taskTimeout);

                    using (var client = new HttpClient())
                    {
                        var baseApiUrl = uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Monitoring/identify/callback";
                        var builder = new UriBuilder(client.BaseAddress + RequestApiPath);
                        var query = HttpUtility.ParseQueryString(builder.Query);
                        // The query starts empty and stays empty, so the URL carries no query
                        // string.
                        builder.Query = query.ToString();

                        uri = builder.ToString();

                        string keyIV = uniubiBaseParamDto.uniubiBaseApiKey + uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var TimeStamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + TimeStamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);
                        key = $"{nameof(ApiConnect)}_{nameof(GetIdentifyCallBack)}_{hashed}_{uri}";

                        client.DefaultRequestHeaders.Accept.Clear();

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", TimeStamp);

                        this.Log("Start to send McboxOut Request:  {Id} , uri:{uri} ,IP&SerialNumber:{ip}&{SerialNumber}",
                                                                                        key, uri, uniubiBaseParamDto.ip, uniubiBaseParamDto.SerialNumber);
                        // GetAsync gets no token, so the CancelAfter above does not limit it.
                        response = await client.GetAsync(uri);


                        var responsMsg = await response.Content.ReadAsStringAsync();
                        msg = GetResponsMessage(response.StatusCode, responsMsg);
                        // A 200 reply with an empty body deserializes to null, and the next line
                        // throws. The catch then reports errorCode 200 with the response's
                        // ToString text.
                        result = JsonConvert.DeserializeObject<GetCallBackOutputDto>(responsMsg);
                        result.Url = builder.Uri;
                        result.StatuseCode = response.StatusCode;


                        this.Log("Finish GetIdentifyCallBack - Id:{Id}" +
                            ",ApiPath:{uri}" +
                            ",Nonce:{Nonce}" +
                            ",TimeStamp:{TimeStamp}" +
                            ",Signature:{hashed}" +
                            ",responsMsg:{responsMsg}", key, uri, Nonce, TimeStamp, hashed, responsMsg);

                        if (response is null)
                        {
                            result.Exception = new Exception("response is null");
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // When a response exists, for example a 502 with an HTML body that fails to parse,
                // errorCode becomes 502. When no response arrived, for example on a refused
                // connection, it is 0 with the exception text. The exception is kept in both
                // cases.
                if (result == null) result = new GetCallBackOutputDto();
                if (response != null)
                {
                    result.errorCode = (int)response.StatusCode;
                    result.errorMessage = response.ToString();
                    result.StatuseCode = response.StatusCode;
                }
                else
                {
                    result.errorCode = 0;
                    result.errorMessage = ex.Message;
                }
                result.Exception = ex;
                this.Log("Exception Error: GetIdentifyCallBack - Id:{Id},Exception:{ex}", key, ex);

            }

            return result;
        }
        #endregion

        #endregion

        #region DeleteRecords

        /// <summary>
        /// Asks the terminal to delete access logs with a DELETE to api/v1.1/Accesspass/accesslogs,
        /// whose body is a one-element JSON array built from deleteRecordsDto. With
        /// isResponsRequirement false, only the status is looked at: a non-success status gives a
        /// dto with errorCode 1 and the response text, and a success returns null. With it true,
        /// the body is parsed, and errorCode 1 means deleted while 0 means not. Exceptions give
        /// errorCode 0 with a fixed suffix.
        /// </summary>
        public async Task<DeleteRecordOutputDto> DeleteRecord(DeleteRecordsDto deleteRecordsDto)
        {
            DeleteRecordOutputDto result = null;

            UniubiBaseOutputDto TestLinkResult = null;

            Tuple<byte, string> msg = null;
            string uri = null;
            string key = null;

            try
            {

                using (var cts = new CancellationTokenSource())
                {

                    cts.CancelAfter(taskTimeout);

                    // The handler is created per call and disposed together with the client.
                    HttpClientHandler handler = new HttpClientHandler() { ClientCertificateOptions = ClientCertificateOption.Manual };
                    using (var client = new HttpClient(handler))
                    {
                        string responsMsg = null;
                        string SendingStringDeleteRecordValue = null;

                        var baseApiUrl = deleteRecordsDto.uniubiBaseParamDto.BaseApiUrl;
                        client.BaseAddress = new Uri(baseApiUrl);

                        string RequestApiPath = $"api/v1.1/Accesspass/accesslogs";

                        //Create DeleteRecord
                        string keyIV = deleteRecordsDto.uniubiBaseParamDto.uniubiBaseApiKey + deleteRecordsDto.uniubiBaseParamDto.uniubiBaseApiIV;
                        string Nonce = Helpers.GenerateRandomNumberWithNBytes(16);
                        var timestamp = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        string combineSignature = Nonce + timestamp + keyIV;
                        var hashed = Md5CryptoService.ComputeHash(combineSignature);

                        uri = client.BaseAddress + RequestApiPath;
                        key = $"{nameof(ApiConnect)}_{nameof(DeleteRecord)}_{hashed}_{uri}";
                        this.Log("Start DeleteRecord - {Id}", key);

                        client.DefaultRequestHeaders.Accept.Clear();

                        // This rewrites identifiedTime on the caller's dto to one second past its
                        // midnight, so 14:30:00 becomes 00:00:01 of the same day, and the caller
                        // keeps the changed value.
                        deleteRecordsDto.identifiedTime = deleteRecordsDto.identifiedTime.Date.AddSeconds(1);
                        var index = 0;
                        // The array holds one item, built from index 0 and the dto.
                        var _deleteRecordsDto = new List<DeleteRecordsDto> { new DeleteRecordsDto(index, deleteRecordsDto) };
                        if (_deleteRecordsDto.Count <= 0)
                        {
                            result.errorCode = 1;
                            return result;
                        }

                        var SerializeDeleteRecordsValue = JsonConvert.SerializeObject(_deleteRecordsDto, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        var content = new StringContent(SerializeDeleteRecordsValue, Encoding.UTF8, "application/json");

                        client.DefaultRequestHeaders.Add("Authorization", $"Signature KeyId=\"{deleteRecordsDto.uniubiBaseParamDto.uniubiBaseApiKey}\",Algorithm = \"hmac - sha256\",Headers = \"Nonce\",Signature = \"{hashed}\"");

                        client.DefaultRequestHeaders.Add("Nonce", Nonce);
                        client.DefaultRequestHeaders.Add("TimeStamp", timestamp);


                        var request = new HttpRequestMessage(HttpMethod.Delete, uri)
                        {
                            Content = content
                        };
                        this.Log("Request Detail –Id:{Id},uri:{uri}, request: {@request},Content: {@content},identifiedTime:{identifiedTime},Nonce:{Nonce}" +
                                                 ",TimeStamp:{TimeStamp},Ip&SerialNumber:{ip}&{SerialNumber}", key, uri, request, content, deleteRecordsDto.identifiedTime, Nonce, timestamp, deleteRecordsDto.uniubiBaseParamDto.ip, deleteRecordsDto.uniubiBaseParamDto.SerialNumber);

                        var response = await client.SendAsync(request, cts.Token);



                        responsMsg = await response.Content.ReadAsStringAsync();

                        // In this branch nothing is logged, and the body read above is not parsed.
                        if (deleteRecordsDto.isResponsRequirement == false)
                        {
                            if (response.IsSuccessStatusCode == false)
                            {
                                result = new DeleteRecordOutputDto();
                                result.errorMessage = response.ToString();
                                result.errorCode = 1;
                            }
                        }
                        else
                        {
                            msg = GetResponsMessage(response.StatusCode, responsMsg);

                            JsonTextReader reader = new JsonTextReader(new StringReader(responsMsg));
                            var responseModel = new JsonSerializer().Deserialize<DeleteRecordOutputDto>(reader);
                            result = responseModel ?? new DeleteRecordOutputDto();

                            // Only the first data item decides. Status 200 with data [{errorCode:
                            // null}] gives errorCode 1 and message '200'. Data [{errorCode: 'x'}]
                            // gives 0, even with status 200.
                            if (result != null && result.data != null && result.data.Count() > 0)
                            {
                                var data = responseModel.data.FirstOrDefault();
                                if (data.errorCode == null)
                                {
                                    result.errorCode = 1;
                                    result.errorMessage = "200";
                                }
                                else
                                {
                                    result.errorCode = 0;
                                    result.errorMessage = response.ToString();
                                }

                            }
                            else
                            {
                                // With no data items, the decision falls back to the HTTP status:
                                // exactly 200 counts as deleted, while 204 or any other code gives
                                // 0.
                                if (response.StatusCode == HttpStatusCode.OK)
                                {
                                    result.errorCode = 1;
                                    result.errorMessage = "200";
                                }
                                else
                                {
                                    result.errorCode = 0;
                                    result.errorMessage = response.ToString();

                                }

                            }
                            // Closing the reader also closes the StringReader beneath it.
                            if (reader != null) reader.Close();

                            this.Log("Finish DeleteRecord - Id:{Id}" +
                                  ",ApiPath:{uri}" +
                                  ",Nonce:{Nonce}" +
                                  ",TimeStamp:{TimeStamp}" +
                                  ",Signature:{hashed}" +
                                  ",SendingStringDeleteRecordValue:{SendingStringDeleteRecordValue}" +
                                  ",responsMsg:{responsMsg}", key, uri,
                                  Nonce, timestamp, hashed, SerializeDeleteRecordsValue, responsMsg);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                if (result == null) result = new DeleteRecordOutputDto();
                result.errorCode = 0;
                result.errorMessage = ex.Message + "\n" + "مشکل درارسال اطلاعات پرسنل به دستگاه در متد DeleteRecord";
                this.Log("Exception Error: DeleteRecord - Id:{Id},Exception:{ex}", key, ex);
            }

            return result;
        }

        #endregion

        #region Excel

        #region Excel_XLink

        /// <summary>
        /// Reads a spreadsheet through the Excel application, then converts each row's space-joined
        /// text into attendance logs for the given device. The wrapper is built from the read
        /// result before conversion. Exceptions while wrapping or converting are logged and give
        /// null. A read failure is reported by _ReadAllRecsOnExcelFile through the dto's Exception
        /// field instead.
        /// </summary>
        public async Task<FlashExcelRecords_XlinkFormatOutputDto> Read_XlsFile_Flash(FlashExcelRecordsFilterDto flashExcelRecordsFilterDto)
        {
            FlashExcelRecordsOutputDto flashExcelRecordsOutputDto = null;
            List<AttendanceLog> attendanceLogs = null;
            FlashExcelRecords_XlinkFormatOutputDto flashExcelRecords_XlinkFormatOutputDto = null;
            try
            {
                flashExcelRecordsOutputDto = await _ReadAllRecsOnExcelFile(flashExcelRecordsFilterDto);

                flashExcelRecords_XlinkFormatOutputDto = new FlashExcelRecords_XlinkFormatOutputDto(flashExcelRecordsOutputDto);

                
                // The List<Recs> argument selects the convert overload that parses the
                // space-separated fields by position.
                attendanceLogs = await convert(flashExcelRecordsOutputDto.Recs.ToList(), flashExcelRecordsFilterDto.UniubiDeviceNo);


                flashExcelRecords_XlinkFormatOutputDto.AttendanceLogs = attendanceLogs.ToArray();
            }
            catch (Exception ex)
            {
                this.Log(ex, $"{System.Reflection.MethodInfo.GetCurrentMethod().Name}");
                return null;
            }

            return flashExcelRecords_XlinkFormatOutputDto;
        }

        /// <summary>
        /// The CSV counterpart. ReadAllRecsOn_CSV_Uface3_File supplies Uface3_Recs, and their
        /// convert overload reads a date-time text, a card number and a direction from each record.
        /// Exceptions while wrapping or converting are logged and give null.
        /// </summary>
        public async Task<FlashExcelRecords_XlinkFormatOutputDto> Read_Csv_File_Uface3_Flash(FlashExcelRecordsFilterDto flashExcelRecordsFilterDto)
        {
            Flash_CSV_Records_UFace3_OutputDto flash_CSV_Records_UFace3_OutputDto = null;
            List<AttendanceLog> attendanceLogs = null;
            FlashExcelRecords_XlinkFormatOutputDto flashExcelRecords_XlinkFormatOutputDto = null;

            try
            {
                flash_CSV_Records_UFace3_OutputDto = await ReadAllRecsOn_CSV_Uface3_File(flashExcelRecordsFilterDto);

                flashExcelRecords_XlinkFormatOutputDto = new FlashExcelRecords_XlinkFormatOutputDto(flash_CSV_Records_UFace3_OutputDto);

                attendanceLogs = await convert(flash_CSV_Records_UFace3_OutputDto.Recs.ToList(), flashExcelRecordsFilterDto.UniubiDeviceNo);

                flashExcelRecords_XlinkFormatOutputDto.AttendanceLogs = attendanceLogs.ToArray();
            }
            catch (Exception ex)
            {
                this.Log(ex, $"{System.Reflection.MethodInfo.GetCurrentMethod().Name}");
                return null;
            }

            return flashExcelRecords_XlinkFormatOutputDto;
        }

        #endregion

        #region Excel_Xls
        /// <summary>
        /// Both branches return the character whose code equals the byte, so the branch only
        /// changes how the code reads. The caller passes a column count plus 64: 3 columns give 67,
        /// which is 'C', and counts 1 to 26 give 'A' to 'Z'.
        /// </summary>
        public char ConvertAsciiCodeToChar(Byte Count_ColumnsExcel1)
        {
            if ((int)Count_ColumnsExcel1 >= 65 && (int)Count_ColumnsExcel1 <= 90)
                return (Char)Count_ColumnsExcel1;

            else
            {
                int AsciiCode = Count_ColumnsExcel1;
                var temp = AsciiCode - 65;
                int resultTemp = temp + 65;
                var result = Convert.ToChar(resultTemp);
                return result;

            }

        }

        /// <summary>
        /// Flattens the 1-based two-dimensional Value2 array of a single worksheet row into a
        /// zero-based string array. Length counts every element, which for one row is the number of
        /// columns, and the loop reads row 1, columns 1..Length. Empty cells become empty strings,
        /// and other values come through ToString: cells 10, empty and 'x' give ['10', '', 'x'].
        /// </summary>
        public string[] ConvertToStringArray(System.Array values)
        {
            // create a new string array
            string[] theArray = new string[values.Length];
            // loop through the 2-D System.Array and populate the 1-D String Array
            for (int i = 1; i <= values.Length; i++)
            {
                if (values.GetValue(1, i) == null)
                    theArray[i - 1] = "";
                else
                    theArray[i - 1] = (string)values.GetValue(1, i).ToString();
            }
            return theArray;
        }

        /// <summary>
        /// Opens the workbook in an Excel application instance. Every worksheet row whose first
        /// cell is not empty becomes a Recs whose ALLRecords is the row's cells joined by single
        /// spaces plus a line break. Rows are numbered from 1 in reading order across all
        /// worksheets, and the header fields are copied from the filter, with dt set to toDate's
        /// date. Failures are returned through the dto's Exception field, and the finally block
        /// closes the workbooks and quits Excel whether reading succeeded or not.
        /// </summary>
        private async Task<FlashExcelRecordsOutputDto> _ReadAllRecsOnExcelFile(FlashExcelRecordsFilterDto flashExcelRecordsFilterDto)
        {
            string[] strArray;
            string Str_Temp = null;
            FlashExcelRecordsOutputDto flashExcelRecordsOutputDto = null;

            Boolean IsEmpty_Row;
            int Conut_RecordExcel1 = 0;
            Application ExcelObj = null;
            try
            {
                ExcelObj = new Application();
                var excel_file_Path = @flashExcelRecordsFilterDto.ExcelFile;
                var wb = ExcelObj.Workbooks.Open(excel_file_Path);
                

                //initialize the list
                List<Recs> lstResult = new List<Recs>();

                flashExcelRecordsOutputDto = new FlashExcelRecordsOutputDto();
                flashExcelRecordsOutputDto.Count_selectedColumns = flashExcelRecordsFilterDto.Count_selectedColumns;
                flashExcelRecordsOutputDto.SessionId = flashExcelRecordsFilterDto.SessionId;
                flashExcelRecordsOutputDto.Count_AllhertBeat = flashExcelRecordsFilterDto.Count_AllhertBeat;
                flashExcelRecordsOutputDto.HertBeat = flashExcelRecordsFilterDto.HertBeat;
                flashExcelRecordsOutputDto.Count_HertBeat = flashExcelRecordsFilterDto.Count_HertBeat;
                flashExcelRecordsOutputDto.dt = new DateTime(flashExcelRecordsFilterDto.toDate.Year, flashExcelRecordsFilterDto.toDate.Month, flashExcelRecordsFilterDto.toDate.Day);
                flashExcelRecordsOutputDto.UniubiDeviceNo = flashExcelRecordsFilterDto.UniubiDeviceNo;


                foreach (Worksheet worksheet in wb.Worksheets)
                {
                    
                    // The column count comes from wb.ActiveSheet, not from the worksheet being
                    // iterated, so every sheet is read with the active sheet's width.
                    var current_Workbook_Worksheet = wb.ActiveSheet;
                    var ColumnCount = current_Workbook_Worksheet.UsedRange.Columns.Count;

                    // The byte cast is unchecked: 200 columns give 264, which wraps to 8.
                    var LastColumnExcel = ConvertAsciiCodeToChar((byte)(ColumnCount + 64));

                    // A whole-column range such as 'A:C' spans every row of the sheet, so the loop
                    // visits empty rows too. Rows with an empty first cell are skipped, and
                    // non-empty rows after them are still read.
                    var range = worksheet.Range[$"A:{LastColumnExcel}"];


                    foreach (Microsoft.Office.Interop.Excel.Range row in range.Rows)
                    {
                        System.Array array1 = (System.Array)row.Cells.Value2;
                        // Convert.ToString of a null cell gives an empty string, so a blank first
                        // cell marks the row as empty.
                        IsEmpty_Row = Convert.ToString(array1.GetValue(1, 1)) == "" ? true : false;

                        if (IsEmpty_Row == false)
                        {
                            strArray = ConvertToStringArray(array1);

                            for (int i = 0; i < strArray.Count(); i++)
                            {
                                // Str_Temp is null at the start of each row, so spaces go only
                                // between cells: 'A', 'B', 'C' gives 'A B C' plus the line break.
                                // An empty middle cell leaves two spaces in a row.
                                if (Str_Temp != null) Str_Temp += " ";
                                Str_Temp += strArray[i];

                            }
                            Str_Temp += Environment.NewLine;

                            Recs recs = new Recs() { ALLRecords = Str_Temp };

                            Conut_RecordExcel1++;

                            // Index runs 1, 2, 3 and on across all sheets, while
                            // ReadAllRecsOnExcelFile numbers from 0.
                            recs.index = Conut_RecordExcel1;

                            lstResult.Add(recs);

                            Str_Temp = null;

                        }

                    }
                }

                //construct the result object
                flashExcelRecordsOutputDto.Recs = lstResult.ToArray();

                return flashExcelRecordsOutputDto;

            }
            catch (Exception ex)
            {
                if (flashExcelRecordsOutputDto == null) flashExcelRecordsOutputDto = new FlashExcelRecordsOutputDto();
                flashExcelRecordsOutputDto.Exception = ex;
                this.Log(ex, $"Id: {flashExcelRecordsFilterDto.SessionId} -  {System.Reflection.MethodInfo.GetCurrentMethod().Name}");

                return flashExcelRecordsOutputDto;


            }
            finally
            {
                // The short delay runs before Excel is closed, on both the success and the failure
                // path.
                await Task.Delay(100);

                if (ExcelObj != null)
                {
                    // Closing the workbooks and quitting ends the Excel instance started above. If
                    // creating the Application failed, ExcelObj is null and nothing is closed.
                    ExcelObj.Workbooks.Close();
                    ExcelObj.Quit();
                }

            }
        }
        /// <summary>
        /// Checks that the file exists and then delegates to ReadAllRecsOnExcelFile. The background
        /// task only runs the extension check and keeps nothing, and ReadAllRecsOnExcelFile repeats
        /// both checks itself. A missing file returns an empty dto without waiting for that task.
        /// </summary>
        public async Task<FlashExcelRecordsOutputDto> ReadAllRecsOnExcelFile1(FlashExcelRecordsFilterDto flashExcelRecordsFilterDto)
        {
            FlashExcelRecordsOutputDto flashExcelRecordsOutputDto = new FlashExcelRecordsOutputDto();
            try
            {
                Task task1 =Task.Factory.StartNew(() =>
                {
                    string excelFilePath = (FilterToExcelFileMemory(flashExcelRecordsFilterDto) == true) ? flashExcelRecordsFilterDto.ExcelFile : string.Empty;

                });

                if (IsExistExcelFile(flashExcelRecordsFilterDto.ExcelFile) == false)
                    return flashExcelRecordsOutputDto;

                // Wait blocks the calling thread until the extension check finishes. An exception
                // inside the task surfaces here as an AggregateException, which the catch below
                // stores.
                task1.Wait();
                flashExcelRecordsOutputDto = await ReadAllRecsOnExcelFile(flashExcelRecordsFilterDto);

                return flashExcelRecordsOutputDto;

            }
            catch (Exception ex)
            {
                flashExcelRecordsOutputDto.Exception = ex;
                return flashExcelRecordsOutputDto;
            }
        }

        /// <summary>
        /// Reads the file through ReadExcelFile and copies its records into the output dto,
        /// numbering them 0, 1, 2 and on and filling the same header fields as the Interop reader.
        /// ReadExcelFile gets the file's path only for an .xls or .xlsx extension, checked
        /// case-insensitively, and an empty string otherwise. The existence check below uses the
        /// path as given. A blank or missing path returns a dto with no records set, and exceptions
        /// are logged and stored in Exception.
        /// </summary>
        public async Task<FlashExcelRecordsOutputDto> ReadAllRecsOnExcelFile(FlashExcelRecordsFilterDto flashExcelRecordsFilterDto)
        {
            FlashExcelRecordsOutputDto flashExcelRecordsOutputDto = new FlashExcelRecordsOutputDto();
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            

            try
            {
               
                string excelFilePath = string.Empty;
                if(FilterToExcelFileMemory(flashExcelRecordsFilterDto) == true)
                    excelFilePath = flashExcelRecordsFilterDto.ExcelFile;

                if (IsExistExcelFile(flashExcelRecordsFilterDto.ExcelFile) == false) 
                    return flashExcelRecordsOutputDto;

                //readexc
                ReadExcelFile readExcelFile = new ReadExcelFile(excelFilePath);
                var lstRecs = await readExcelFile.ReturnRecords();

                //initialize the list
                List<Recs> lstResult = new List<Recs>();

                flashExcelRecordsOutputDto.Count_selectedColumns = flashExcelRecordsFilterDto.Count_selectedColumns;
                flashExcelRecordsOutputDto.SessionId = flashExcelRecordsFilterDto.SessionId;
                flashExcelRecordsOutputDto.Count_AllhertBeat = flashExcelRecordsFilterDto.Count_AllhertBeat;
                flashExcelRecordsOutputDto.HertBeat = flashExcelRecordsFilterDto.HertBeat;
                flashExcelRecordsOutputDto.Count_HertBeat = flashExcelRecordsFilterDto.Count_HertBeat;
                flashExcelRecordsOutputDto.dt = new DateTime(flashExcelRecordsFilterDto.toDate.Year, flashExcelRecordsFilterDto.toDate.Month, flashExcelRecordsFilterDto.toDate.Day);
                flashExcelRecordsOutputDto.UniubiDeviceNo = flashExcelRecordsFilterDto.UniubiDeviceNo;

                for (int i=0; i< lstRecs.Count(); i++)
                {
                    Recs recs = lstRecs[i];

                    // The index is written onto the Recs object that ReadExcelFile returned, not
                    // onto a copy.
                    recs.index = i;

                    lstResult.Add(recs);
                }


                //construct the result object
                flashExcelRecordsOutputDto.Recs = lstResult.ToArray();

                return flashExcelRecordsOutputDto;


            }
            catch (Exception ex)
            {
                flashExcelRecordsOutputDto.Exception = ex;
                this.Log(ex, $"Id: {flashExcelRecordsFilterDto.SessionId} -  {System.Reflection.MethodInfo.GetCurrentMethod().Name}");

                return flashExcelRecordsOutputDto;


            }
            finally
            {
                stopwatch.Stop();

               await Task.Delay(100);
            }
        }

        #endregion

        #region Excel_CSV_Uface3

        /// <summary>
        /// Reads a CSV export through ReadExcelFile.ReturnRecords_CSV and copies its records, in
        /// order and unchanged, into the output dto together with the header fields from the
        /// filter. A blank or missing path returns an empty dto, and exceptions are logged and kept
        /// in Exception.
        /// </summary>
        public async Task<Flash_CSV_Records_UFace3_OutputDto> ReadAllRecsOn_CSV_Uface3_File(FlashExcelRecordsFilterDto flashExcelRecordsFilterDto)
        {
            Flash_CSV_Records_UFace3_OutputDto flash_CSV_Records_UFace3_OutputDto = new Flash_CSV_Records_UFace3_OutputDto();

            try
            {

                string CSV_FilePath = flashExcelRecordsFilterDto.ExcelFile;

                if (string.IsNullOrWhiteSpace(CSV_FilePath)) return flash_CSV_Records_UFace3_OutputDto;
                if (IsExistExcelFile(flashExcelRecordsFilterDto.ExcelFile) == false) return flash_CSV_Records_UFace3_OutputDto;

                //readexc
                ReadExcelFile readExcelFile = new ReadExcelFile(CSV_FilePath);
                var lstRecs = await readExcelFile.ReturnRecords_CSV();

                //initialize the list
                List<Uface3_Recs> lstResult = new List<Uface3_Recs>();

                flash_CSV_Records_UFace3_OutputDto.Count_selectedColumns = flashExcelRecordsFilterDto.Count_selectedColumns;
                flash_CSV_Records_UFace3_OutputDto.SessionId = flashExcelRecordsFilterDto.SessionId;
                flash_CSV_Records_UFace3_OutputDto.Count_AllhertBeat = flashExcelRecordsFilterDto.Count_AllhertBeat;
                flash_CSV_Records_UFace3_OutputDto.HertBeat = flashExcelRecordsFilterDto.HertBeat;
                flash_CSV_Records_UFace3_OutputDto.Count_HertBeat = flashExcelRecordsFilterDto.Count_HertBeat;
                flash_CSV_Records_UFace3_OutputDto.dt = new DateTime(flashExcelRecordsFilterDto.toDate.Year, flashExcelRecordsFilterDto.toDate.Month, flashExcelRecordsFilterDto.toDate.Day);
                flash_CSV_Records_UFace3_OutputDto.UniubiDeviceNo = flashExcelRecordsFilterDto.UniubiDeviceNo;


                for (int i=0; i< lstRecs.Count(); i++)
                {
                    lstResult.Add(lstRecs[i]);
                }

                //construct the result object
                flash_CSV_Records_UFace3_OutputDto.Recs = lstResult.ToArray();


                return flash_CSV_Records_UFace3_OutputDto;


            }
            catch (Exception ex)
            {
                flash_CSV_Records_UFace3_OutputDto.Exception = ex;
                this.Log(ex, $"Id: {flashExcelRecordsFilterDto.SessionId} -  {System.Reflection.MethodInfo.GetCurrentMethod().Name}");

                return flash_CSV_Records_UFace3_OutputDto;


            }
            finally
            {
                await Task.Delay(100);
            }
        }

        #endregion

        #endregion

        #region Convert

        /// <summary>
        /// Turns each Recs row, whose ALLRecords is the space-joined cell text, into a log by field
        /// position: 0 year, 1 hour, 2 minute, 3 second, 4 card number, 5 month, 6 day, 7 io type,
        /// 8 recognition result. The loop runs on a pool thread and is awaited. The first bad row
        /// faults the task, and its exception reaches the caller, so no partial list is returned.
        /// </summary>
        private async Task<List<AttendanceLog>> convert(List<Recs> excelRecs,int deviceNo)
        {
            uint cardNo;
            byte hh;
            byte mm;
            byte ss;
            short y; byte m; byte d;
            byte RecognitionResult;
            byte ioType;

            List<AttendanceLog> recs = new List<AttendanceLog>();
            Task task1 = Task.Factory.StartNew(() =>
            {

                foreach (var excelRecord in excelRecs)
                {


                    // Split(' ') keeps empty fields, so positions stay lined up with cells, and an
                    // empty cell's field makes the Convert call for that position throw
                    // FormatException.
                    var strArray = excelRecord.ALLRecords.Split(' ');

                    cardNo = Convert.ToUInt32(strArray[4]);
                    hh = Convert.ToByte(strArray[1]);
                    mm = Convert.ToByte(strArray[2]);
                    ss = Convert.ToByte(strArray[3]);
                    y = Convert.ToInt16(strArray[0]);
                    m = Convert.ToByte(strArray[5]);
                    d = Convert.ToByte(strArray[6]);
                    // When this is the last field, it still carries the line break that the
                    // Interop reader appended. Byte parsing allows trailing white space, so '1'
                    // followed by the line break parses as 1.
                    RecognitionResult = Convert.ToByte(strArray[8]);
                    ioType = Convert.ToByte(strArray[7]);
                    // Building EventTime checks the date: a month of 13, or a day past the month's
                    // end, throws ArgumentOutOfRangeException and fails the whole batch.
                    var EventTime = new DateTime(y, m, d, hh, mm, ss);


                    // The cast is unchecked, as in GetRecordXlinkFormat, so 65536 becomes 0.
                    ushort _deviceNo = (ushort)deviceNo;
                    UniubiLog attendanceLog = new UniubiLog(cardNo, hh, mm, ss, y, m, d, RecognitionResult, ioType, _deviceNo);
                    recs.Add(attendanceLog);

                }


              });

            await task1;

            return recs;


        }

        /// <summary>
        /// Turns each CSV record into a log. dateTime_Identifi is parsed by Convert.ToDateTime,
        /// Facepassid becomes the card number and directType the io type, and there is no
        /// recognition field. As in the other overload, the loop runs on a pool thread, and the
        /// first bad record's exception reaches the caller.
        /// </summary>
        private async Task<List<AttendanceLog>> convert(List<Uface3_Recs> excelRecs, int deviceNo)
        {
            uint cardNo;
            byte hh;
            byte mm;
            byte ss;
            short y; byte m; byte d;
            byte ioType;

            List<AttendanceLog> recs = new List<AttendanceLog>();

            Task task1 = Task.Factory.StartNew(() =>
            {

                foreach (var excelRecord in excelRecs)
                {


                    // Convert.ToDateTime parses with the current culture, so the same text can be
                    // read with day and month swapped on a machine with another regional setting.
                    DateTime tempDt = Convert.ToDateTime(excelRecord.dateTime_Identifi);




                    cardNo = Convert.ToUInt32(excelRecord.Facepassid);
                    hh = Convert.ToByte(tempDt.Hour);
                    mm = Convert.ToByte(tempDt.Minute);
                    ss = Convert.ToByte(tempDt.Second);
                    y = Convert.ToInt16(tempDt.Year);
                    m = Convert.ToByte(tempDt.Month);
                    d = Convert.ToByte(tempDt.Day);
                    ioType = Convert.ToByte(excelRecord.directType);


                    ushort _deviceNo = (ushort)deviceNo;
                    Uface3_Log attendanceLog = new Uface3_Log(cardNo, hh, mm, ss, y, m, d, ioType, _deviceNo);
                    recs.Add(attendanceLog);

                }


            });

            await task1;

            return recs;


        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checked Serial & Verify
        /// </summary>
        /// <param name="uniubiBaseParamDto"></param>
        /// <returns></returns>
        private async Task<UniubiBaseOutputDto> checkedSerial(UniubiBaseParamDto uniubiBaseParamDto)
        {

            
            // Runs GetTestLink and returns that reply itself, with transactionID set to the serial
            // number. A reply whose errorCode is not 1 is also written to the error log with the
            // serial. Returns null if anything throws, for example when GetTestLink yields null.
            // GetRecord then hits that null when it reads errorCode and reports it through its
            // catch.
            UniubiBaseOutputDto result = new UniubiBaseOutputDto();
            TestLinkResultDto TestLinkResult = null;
            TestLinkResultDto TestLink = null;

            try
            {

                TestLinkResult = await this.GetTestLink(uniubiBaseParamDto);

                if (TestLinkResult.errorCode != 1)
                {
                    
                    result.transactionID = uniubiBaseParamDto.SerialNumber;
                    result.errorMessage = string.Format("SN:{0} خطا در دریافت سریال دستگاه از سمت یونیبی", uniubiBaseParamDto.SerialNumber);
                    result.errorCode = 0;

                    this.LogError("SN:{@uniubiBaseParamDto.SerialNumber},Uniubi GetTestLink Error:{@TestLinkResult} ", uniubiBaseParamDto.SerialNumber,TestLinkResult);
                }

                TestLinkResult.transactionID = uniubiBaseParamDto.SerialNumber;
                result = TestLinkResult;
            }
            catch (Exception ex)
            {
                this.Log(ex, $"{System.Reflection.MethodInfo.GetCurrentMethod().Name}-{ uniubiBaseParamDto.SerialNumber }");
                return null;
            }

            return result;
        }

        #endregion

        // The constructors, the log and the small helpers ApiConnect's calls use.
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
            // Fills in only what the caller's dto lacks. An empty BaseApiUrl or IP is taken from
            // Dto, and a null API key is taken from Password, or set to an empty string when
            // Password is null too. The caller's dto is changed in place before GetTestLink runs.
            if (string.IsNullOrEmpty(dto.BaseApiUrl)) dto.BaseApiUrl = Dto?.BaseApiUrl;
            if (string.IsNullOrEmpty(dto.IP)) dto.IP = Dto?.IP;
            if (dto.uniubiBaseApiKey == null) dto.uniubiBaseApiKey = dto.Password ?? "";
            return GetTestLink(dto);
        }

        /// <summary>Writes a log line: the template with its {names} followed by the values.</summary>
        private void Log(string template, params object[] values)
        {
            // The template is not filled in; the values are appended after ' | ' separators.
            // Log('Start - {Id}', 'k1') writes 'ApiConnect: Start - {Id} | k1', and string.Join
            // prints null values as empty text.
            System.Diagnostics.Trace.WriteLine(nameof(ApiConnect) + ": " + template + (values.Length > 0 ? " | " + string.Join(" | ", values) : ""));
        }

        /// <summary>
        /// The text becomes the template and the exception the only value, so the exception's
        /// ToString, stack trace included, follows the text.
        /// </summary>
        private void Log(Exception ex, string text) => Log(text, ex);

        /// <summary>
        /// Adds only an 'Error: ' prefix; the line goes to the same trace output as Log.
        /// </summary>
        private void LogError(string template, params object[] values) => Log("Error: " + template, values);

        /// <summary>1 and the body for a success status, 0 and the status with the body otherwise.</summary>
        private static Tuple<byte, string> GetResponsMessage(HttpStatusCode status, string body)
        {
            // Any 2xx status gives 1 and the body unchanged, so 204 gives (1, body). Anything else
            // gives 0 with the code, the enum name and the body: 404 gives (0, '404 NotFound: ' +
            // body).
            int code = (int)status;
            return code >= 200 && code < 300 ? Tuple.Create((byte)1, body) : Tuple.Create((byte)0, code + " " + status + ": " + body);
        }

        /// <summary>The terminal's records carry no in/out; a numeric type is taken as the io type, else 0.</summary>
        private static byte ConvertIoTypeToByte(UniubiRecord record) => byte.TryParse(record.type, out byte b) ? b : (byte)0;

        /// <summary>A record is valid when it names a card and a real date and time.</summary>
        private static bool is_ValueCheck(AttendanceLog log)
        {
            // Rejects card 0, a year below 1, months outside 1..12, day 0 and an out-of-range
            // hour, minute (mn) or second. It then checks the day against the month's length: day
            // 31 in month 4 fails, and day 29 in month 2 passes only in a leap year. A year above
            // 9999 makes DaysInMonth throw ArgumentOutOfRangeException.
            if (log.cardNo == 0 || log.y < 1 || log.m < 1 || log.m > 12 || log.d < 1 || log.hh > 23 || log.mn > 59 || log.ss > 59) return false;
            return log.d <= DateTime.DaysInMonth(log.y, log.m);
        }

        /// <summary>
        /// False for a null, empty or blank path and for a missing file. A directory path is also
        /// false, since File.Exists is false for directories.
        /// </summary>
        private static bool IsExistExcelFile(string path) => !string.IsNullOrWhiteSpace(path) && File.Exists(path);

        /// <summary>Only xls/xlsx files are read as a flash export.</summary>
        private static bool FilterToExcelFileMemory(FlashExcelRecordsFilterDto dto)
        {
            // The extension is compared in lower case, so 'Data.XLSX' passes. A null path is
            // treated as empty and fails, as does '.csv'.
            string ext = Path.GetExtension(dto.ExcelFile ?? "").ToLowerInvariant();
            return ext == ".xls" || ext == ".xlsx";
        }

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

        /// <summary>
        /// Shared by connect and disconnect. An empty BaseApiUrl is rebuilt from the device table,
        /// with SerialNumber read as the device number. The method then GETs api/v1.1/Accesspass/
        /// as a test and POSTs the callback body to api/v1.1/Monitoring/v2/identify/callback, using
        /// the dto's timeout and no Nonce, TimeStamp or Authorization headers. ErrorCode 0 means
        /// the terminal answered with success true, and every failure, exceptions included, gives 1
        /// with a message.
        /// </summary>
        private async Task<ConnectOutputDto> SetCallback(UniubiBaseParamDto dto, bool online)
        {
            try
            {
                if (string.IsNullOrEmpty(dto.BaseApiUrl))
                {
                    // int.Parse throws for a non-numeric serial, and First throws when no device
                    // has that number. Both end as ErrorCode 1 with the exception text.
                    int no = int.Parse(dto.SerialNumber);
                    using (var db = new PWComLinqDataContext())
                    {
                        vwDevice d = db.vwDevices.First(x => x.DeviceNo == no);
                        dto.BaseApiUrl = "http://" + (d.IPEthernet ?? "").Trim() + (d.PwPort > 0 ? ":" + d.PwPort : "") + "/";
                    }
                }
                string localIP = null;
                // TryGetValue leaves localIP null when the registry has no such entry, and the
                // callback then uses a fixed local fallback host.
                UtilityDAL.GetRegistry().TryGetValue("localIP", out localIP);
                var body = new JObject
                {
                    ["pass"] = dto.uniubiBaseApiKey,
                    ["serviceType"] = online ? 1 : 0,
                    ["monitoringCallBackUrl"] = online ? "http://" + (string.IsNullOrEmpty(localIP) ? "127.0.0.1" : localIP.Trim()) + ":9710/Identify" : ""
                };
                // A TimeoutSeconds of 0 or less falls back to 40 s for both requests on this
                // client.
                using (var http = new HttpClient { BaseAddress = new Uri(dto.BaseApiUrl), Timeout = TimeSpan.FromSeconds(dto.TimeoutSeconds > 0 ? dto.TimeoutSeconds : 40) })
                {
                    // GetStringAsync throws on a non-2xx status, which the catch turns into
                    // ErrorCode 1.
                    JObject test = JObject.Parse(await http.GetStringAsync("api/v1.1/Accesspass/"));
                    // The ! applies to the nullable bool before ??. Success true gives false, and
                    // the call goes on. Success false, or a missing or null success, gives true
                    // and returns ErrorCode 1 with msg.
                    if (!(bool?)test["success"] ?? true)
                        return new ConnectOutputDto { ErrorCode = 1, ErrorMessage = (string)test["msg"] };
                    var resp = await http.PostAsync("api/v1.1/Monitoring/v2/identify/callback", new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json"));
                    JObject r = JObject.Parse(await resp.Content.ReadAsStringAsync());
                    // Here a missing success counts as failure, so only an explicit true yields
                    // ErrorCode 0.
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

    /// <summary>
    /// Builds the request nonce and the hex text used for both nonce and hash, with one
    /// cryptographic random generator shared by all calls.
    /// </summary>
    public static class Helpers
    {
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        /// <summary>n random bytes as lower-case hex (the request's nonce).</summary>
        public static string GenerateRandomNumberWithNBytes(int n)
        {
            var b = new byte[n];
            // The lock serializes calls on the shared generator, so concurrent requests never use
            // it at the same moment.
            lock (rng) rng.GetBytes(b);
            // The 16 bytes every caller asks for become 32 hex characters.
            return ToHex(b);
        }

        internal static string ToHex(byte[] b)
        {
            // Each byte becomes two lower-case hex digits, so 0x0A gives '0a' and 255 gives 'ff',
            // and the length is twice the byte count.
            var sb = new StringBuilder(b.Length * 2);
            foreach (byte x in b) sb.Append(x.ToString("x2"));
            return sb.ToString();
        }
    }

    /// <summary>
    /// Produces the signature text that every signed request puts in its Authorization header.
    /// </summary>
    public static class Md5CryptoService
    {
        /// <summary>MD5 of the UTF-8 text as lower-case hex (the request's signature).</summary>
        public static string ComputeHash(string text)
        {
            // A new MD5 instance is created per call and disposed afterwards. The text is encoded
            // as UTF-8 first, so non-ASCII characters in the key or IV change the bytes hashed,
            // and a null text is hashed as an empty one.
            using (var md5 = MD5.Create())
                return Helpers.ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
        }
    }
}
