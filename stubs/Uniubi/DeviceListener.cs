// Stand-in for a Uniubi (PW18xx) face terminal's HTTP API: no terminal is driven. DeviceListener
// answers, on 127.0.0.1:<port>, the api/v1.1 paths ApiConnect calls (test link, time, logs,
// access-log delete, person create/update/delete, face find/upload/delete, identify callback),
// keeping each port's persons, faces, clock and records in memory. Replies have the shape of the
// APIModels DTOs: {code, msg, success, result and errorCode (1 = done, 0 = failed), errorMessage,
// timestamp, data}; the access logs also under _embedded.messages, as ApiConnect reads them.
// Test hook: AddRecord (someone passes the terminal).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Uniubi
{
    public static class DeviceListener
    {
        private class Face { public string FaceId, PersonId; public byte[] Image; }
        private class Record { public int Id; public string PersonId, Name; public DateTime Time; public bool Passed; }

        private class Device
        {
            public HttpListener Listener;
            public TimeSpan ClockOffset;
            public string CallbackUrl = "";
            public int NextRecordId = 1;
            public readonly Dictionary<string, Dictionary<string, string>> Persons = new Dictionary<string, Dictionary<string, string>>();
            public readonly Dictionary<string, Face> Faces = new Dictionary<string, Face>();
            public readonly List<Record> Records = new List<Record>();
            public DateTime Now => DateTime.Now + ClockOffset;
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<int, Device> devices = new Dictionary<int, Device>();

        /// <summary>
        /// Starts the terminal on 127.0.0.1:port and localhost:port (and host:port, for another of
        /// this machine's addresses); true when it listens.
        /// </summary>
        public static bool Start(int port, string host = null)
        {
            lock (sync)
            {
                var d = GetDevice(port);
                if (d.Listener != null) return true;
                var l = new HttpListener();
                l.Prefixes.Add("http://127.0.0.1:" + port + "/");
                l.Prefixes.Add("http://localhost:" + port + "/");
                if (!string.IsNullOrEmpty(host) && host != "127.0.0.1" && !host.Equals("localhost", StringComparison.OrdinalIgnoreCase))
                    l.Prefixes.Add("http://" + host + ":" + port + "/");
                try { l.Start(); }
                catch (HttpListenerException) { return false; }
                d.Listener = l;
                new Thread(() => Serve(l, d)) { IsBackground = true, Name = "Uniubi " + port }.Start();
                return true;
            }
        }

        /// <summary>
        /// Starts the terminal an address names ("http://host:port/..." or "host:port"), when the
        /// host is on this machine; false otherwise (the terminal is unreachable).
        /// </summary>
        public static bool StartFor(string address)
        {
            string a = (address ?? "").Trim();
            if (!a.Contains("://")) a = "http://" + a;
            if (!Uri.TryCreate(a, UriKind.Absolute, out var uri) || !IsLocal(uri.Host)) return false;
            return Start(uri.Port, uri.Host);
        }

        /// <summary>Stops the terminal on port; what it holds stays for the next Start.</summary>
        public static void Stop(int port)
        {
            HttpListener l;
            lock (sync)
            {
                if (!devices.TryGetValue(port, out var d) || d.Listener == null) return;
                l = d.Listener;
                d.Listener = null;
            }
            l.Close();
        }

        public static void StopAll()
        {
            int[] ports;
            lock (sync) ports = devices.Keys.ToArray();
            foreach (int p in ports) Stop(p);
        }

        /// <summary>Test hook: personId passed the terminal on port at time (it stores the access record).</summary>
        public static void AddRecord(int port, string personId, DateTime time, bool passed = true)
        {
            lock (sync)
            {
                var d = GetDevice(port);
                d.Persons.TryGetValue(personId ?? "", out var p);
                d.Records.Add(new Record { Id = d.NextRecordId++, PersonId = personId, Name = p != null && p.TryGetValue("name", out var n) ? n : "", Time = time, Passed = passed && p != null });
            }
        }

        #region serving
        private static void Serve(HttpListener l, Device d)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx, d));
            }
        }

        private static void Answer(HttpListenerContext ctx, Device d)
        {
            string reply;
            int status = 200;
            try
            {
                string body;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                XElement json = body.Trim().Length == 0 ? new XElement("root")
                    : XElement.Load(JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(body), XmlDictionaryReaderQuotas.Max));
                string path = ctx.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
                lock (sync) reply = Route(d, ctx.Request.HttpMethod.ToUpperInvariant(), path, json, ctx.Request.QueryString);
                if (reply == null) { status = 404; reply = Reply(false, "no such api", null); }
            }
            catch (Exception ex)
            {
                status = 400;
                reply = Reply(false, ex.Message, null);
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        private static string Route(Device d, string method, string path, XElement j, System.Collections.Specialized.NameValueCollection q)
        {
            switch (method + " " + path)
            {
                case "GET api/v1.1/accesspass":
                    return Reply(true, "", new Dictionary<string, object>
                    {
                        ["deviceKey"] = "UNIUBI-" + Port(d), ["ip"] = "127.0.0.1", ["personCount"] = d.Persons.Count.ToString(),
                        ["faceCount"] = d.Faces.Count.ToString(), ["time"] = d.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        ["timeZone"] = TimeZoneInfo.Local.Id
                    });

                case "POST api/v1.1/accesspass/time":
                    {
                        if (!TryTime(Str(j, "timestamp"), out var t)) return Reply(false, "bad timestamp", null);
                        d.ClockOffset = t - DateTime.Now;
                        return Reply(true, "", null);
                    }

                case "GET api/v1.1/accesspass/logs":
                    {
                        TryTime(q["fromDate"], out var from);
                        if (!TryTime(q["toDate"], out var to)) to = DateTime.MaxValue;
                        var recs = d.Records.Where(r => r.Time >= from && r.Time <= to).Select(r => (object)new Dictionary<string, object>
                        {
                            ["id"] = r.Id.ToString(), ["personId"] = r.PersonId, ["name"] = r.Name,
                            ["time"] = r.Time.ToString("yyyy-MM-dd HH:mm:ss"), ["isPass"] = r.Passed ? "true" : "false",
                            ["type"] = "face", ["model"] = "0", ["state"] = "0"
                        }).ToList();
                        string n = recs.Count.ToString();
                        // ApiConnect reads the records under _embedded.messages, with isAuthenticated and code (1 = face).
                        var messages = d.Records.Where(r => r.Time >= from && r.Time <= to).Select(r => (object)new Dictionary<string, object>
                        {
                            ["id"] = r.Id.ToString(), ["personId"] = r.PersonId, ["name"] = r.Name,
                            ["time"] = r.Time.ToString("yyyy-MM-dd HH:mm:ss"), ["isAuthenticated"] = r.Passed, ["code"] = "1"
                        }).ToList();
                        return Reply(true, "", new Dictionary<string, object>
                        {
                            ["pageInfo"] = new Dictionary<string, object> { ["index"] = q["page"] ?? "0", ["length"] = n, ["size"] = n, ["total"] = n },
                            ["records"] = recs
                        }, new Dictionary<string, object> { ["messages"] = messages });
                    }

                case "DELETE api/v1.1/accesspass/accesslogs":
                    {
                        int deleted = 0;
                        foreach (var e in j.Attribute("type")?.Value == "array" ? j.Elements() : new[] { j })
                        {
                            string pid = Str(e, "personId");
                            bool hasFrom = TryTime(Str(e, "startTime"), out var from);
                            bool hasTo = TryTime(Str(e, "endTime"), out var to) || TryTime(Str(e, "identifiedTime"), out to);
                            deleted += d.Records.RemoveAll(r => (string.IsNullOrEmpty(pid) || r.PersonId == pid)
                                && (!hasFrom || r.Time >= from) && (!hasTo || r.Time <= to));
                        }
                        return Reply(true, "", new List<object> { new Dictionary<string, object> { ["deleted"] = deleted.ToString() } });
                    }

                case "POST api/v1.1/accesspass/person":
                case "PUT api/v1.1/accesspass/person":
                    {
                        var p = j.Element("person");
                        string id = Str(p, "id");
                        if (string.IsNullOrEmpty(id)) return Reply(false, "person id is empty", null);
                        bool exists = d.Persons.ContainsKey(id);
                        if (method == "POST" && exists) return Reply(false, "person " + id + " already exists", null);
                        if (method == "PUT" && !exists) return Reply(false, "person " + id + " does not exist", null);
                        d.Persons[id] = p.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                        return Reply(true, "", id);
                    }

                case "DELETE api/v1.1/accesspass/person":
                    {
                        var ids = (Str(j, "id") ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
                        var done = ids.Where(id => d.Persons.Remove(id)).ToList();
                        foreach (var f in d.Faces.Values.Where(f => done.Contains(f.PersonId)).ToList()) d.Faces.Remove(f.FaceId);
                        return Reply(done.Count > 0, done.Count > 0 ? "" : "no such person",
                            new Dictionary<string, object> { ["effective"] = string.Join(",", done), ["invalid"] = string.Join(",", ids.Except(done)) });
                    }

                case "GET api/v1.1/accesspass/face":
                    {
                        string pid = q["personId"] ?? Str(j, "personId");
                        return Reply(true, "", d.Faces.Values.Where(f => f.PersonId == pid).Select(f => (object)FaceData(f)).ToList());
                    }

                case "POST api/v1.1/accesspass/face":
                    {
                        string faceId = Str(j, "faceId"), pid = Str(j, "personId"), b64 = Str(j, "base64");
                        if (string.IsNullOrEmpty(b64))   // no image: delete the face
                            return d.Faces.Remove(faceId ?? "") ? Reply(true, "", faceId) : Reply(false, "no such face", null);
                        if (pid == null || !d.Persons.ContainsKey(pid)) return Reply(false, "no such person", null);
                        if (string.IsNullOrEmpty(faceId)) faceId = pid + "_" + (d.Faces.Values.Count(f => f.PersonId == pid) + 1);
                        var face = new Face { FaceId = faceId, PersonId = pid, Image = Convert.FromBase64String(b64) };
                        d.Faces[faceId] = face;
                        return Reply(true, "", FaceData(face));
                    }

                case "POST api/v1.1/accesspass/person/faces":
                    {
                        string pid = Str(j, "personId");
                        int n = 0;
                        foreach (var f in d.Faces.Values.Where(f => f.PersonId == pid).ToList()) { d.Faces.Remove(f.FaceId); n++; }
                        return Reply(true, "", n.ToString());
                    }

                case "POST api/v1.1/monitoring/v2/identify/callback":
                    // This stub only stores the callback URL and returns it from the GET below. It
                    // never posts anything to that URL, not even for records added through
                    // AddRecord, whereas a terminal sends its identification results to the
                    // callback it is given.
                    d.CallbackUrl = Str(j, "monitoringCallBackUrl") ?? Str(j, "callbackUrl") ?? "";
                    return Reply(true, "", null);

                case "GET api/v1.1/monitoring/identify/callback":
                    return Reply(true, "", new Dictionary<string, object> { ["identifyCallback"] = d.CallbackUrl });
            }
            return null;
        }

        private static Dictionary<string, object> FaceData(Face f) => new Dictionary<string, object>
        {
            ["faceId"] = f.FaceId, ["id"] = f.FaceId, ["personId"] = f.PersonId, ["path"] = "/face/" + f.FaceId + ".jpg",
            ["imgPath"] = "/face/" + f.FaceId + ".jpg", ["feature"] = f.Image.Length.ToString()
        };
        #endregion

        #region helpers
        private static Device GetDevice(int port)
        {
            if (!devices.TryGetValue(port, out var d)) devices[port] = d = new Device();
            return d;
        }

        private static int Port(Device d) => devices.First(kv => kv.Value == d).Key;

        private static string Str(XElement e, string name) => e?.Element(name)?.Value;

        /// <summary>Unix seconds or milliseconds, or a date text such as "yyyy/MM/dd HH:mm:ss".</summary>
        private static bool TryTime(string s, out DateTime t)
        {
            t = DateTime.MinValue;
            if (string.IsNullOrWhiteSpace(s)) return false;
            s = s.Trim();
            if (long.TryParse(s, out long n))
            {
                t = (n > 100000000000 ? DateTimeOffset.FromUnixTimeMilliseconds(n) : DateTimeOffset.FromUnixTimeSeconds(n)).LocalDateTime;
                return true;
            }
            return DateTime.TryParseExact(s, new[] { "yyyy/MM/dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out t) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out t);
        }

        private static string Reply(bool ok, string msg, object data, object embedded = null)
        {
            var r = new Dictionary<string, object>
            {
                ["code"] = ok ? "LAN_SUS-0" : "LAN_EXP-1", ["msg"] = msg ?? "", ["success"] = ok, ["result"] = ok ? 1 : 0,
                ["errorCode"] = ok ? 1 : 0, ["errorMessage"] = msg ?? "",
                ["timestamp"] = DateTimeOffset.Now.ToUnixTimeSeconds().ToString()
            };
            if (data != null) r["data"] = data;
            if (embedded != null) r["_embedded"] = embedded;
            var sb = new StringBuilder();
            Write(sb, r);
            return sb.ToString();
        }

        private static void Write(StringBuilder sb, object v)
        {
            switch (v)
            {
                case null: sb.Append("null"); break;
                case bool b: sb.Append(b ? "true" : "false"); break;
                case int i: sb.Append(i.ToString(CultureInfo.InvariantCulture)); break;
                case string s:
                    sb.Append('"');
                    foreach (char c in s)
                        if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                        else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else sb.Append(c);
                    sb.Append('"');
                    break;
                case IDictionary<string, object> o:
                    sb.Append('{');
                    bool first = true;
                    foreach (var kv in o)
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        Write(sb, kv.Key); sb.Append(':'); Write(sb, kv.Value);
                    }
                    sb.Append('}');
                    break;
                case IEnumerable list:
                    sb.Append('[');
                    bool firstItem = true;
                    foreach (var x in list) { if (!firstItem) sb.Append(','); firstItem = false; Write(sb, x); }
                    sb.Append(']');
                    break;
                default: Write(sb, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
        }

        private static bool IsLocal(string host)
        {
            host = (host ?? "").Trim();
            if (host.Length == 0) return false;
            if (host.Equals("localhost", StringComparison.OrdinalIgnoreCase) || host.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)) return true;
            if (!IPAddress.TryParse(host, out var ip)) return false;
            if (IPAddress.IsLoopback(ip)) return true;
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Any(u => u.Address.Equals(ip));
            }
            catch (NetworkInformationException) { return false; }
        }
        #endregion
    }
}
