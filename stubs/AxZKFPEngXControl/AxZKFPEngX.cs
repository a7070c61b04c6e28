// Stand-in for AxZKFPEngXControl (the ActiveX wrapper of the ZK USB fingerprint sensor engine):
// a plain hidden Control. There is no sensor: SimulateFinger(fingerData) is a finger put on it
// (called by a test or a capture button). Every capture raises OnImageReceived, OnFeatureInfo and
// OnCapture; while IsRegister is true, EnrollCount captures of the same finger register it under
// FPId and raise OnEnroll. Identification matches against the registered templates and the cache.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public class IZKFPEngXEvents_OnCaptureEvent
    {
        public bool actionResult;
        public object aTemplate;
        public IZKFPEngXEvents_OnCaptureEvent(bool actionResult, object aTemplate) { this.actionResult = actionResult; this.aTemplate = aTemplate; }
    }

    public class IZKFPEngXEvents_OnEnrollEvent
    {
        public bool actionResult;
        public object aTemplate;
        public IZKFPEngXEvents_OnEnrollEvent(bool actionResult, object aTemplate) { this.actionResult = actionResult; this.aTemplate = aTemplate; }
    }

    public class IZKFPEngXEvents_OnImageReceivedEvent
    {
        public bool aImageValid;
        public IZKFPEngXEvents_OnImageReceivedEvent(bool aImageValid) { this.aImageValid = aImageValid; }
    }

    public class IZKFPEngXEvents_OnFeatureInfoEvent
    {
        public int aQuality;
        public IZKFPEngXEvents_OnFeatureInfoEvent(int aQuality) { this.aQuality = aQuality; }
    }

    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(object sender, IZKFPEngXEvents_OnCaptureEvent e);
    public delegate void IZKFPEngXEvents_OnEnrollEventHandler(object sender, IZKFPEngXEvents_OnEnrollEvent e);
    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(object sender, IZKFPEngXEvents_OnImageReceivedEvent e);
    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler(object sender, IZKFPEngXEvents_OnFeatureInfoEvent e);

    public class AxZKFPEngX : Control, ISupportInitialize
    {
        private const string Prefix = "ZKFP:";
        private bool started;
        private readonly List<string> enrollCaptures = new List<string>();
        private readonly Dictionary<int, string> registered = new Dictionary<int, string>();
        private readonly Dictionary<int, Dictionary<int, string>> caches = new Dictionary<int, Dictionary<int, string>>();
        private string lastEnrolled;

        public event IZKFPEngXEvents_OnCaptureEventHandler OnCapture;
        public event IZKFPEngXEvents_OnEnrollEventHandler OnEnroll;
        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceived;
        public event IZKFPEngXEvents_OnFeatureInfoEventHandler OnFeatureInfo;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FPEngineVersion { get; set; } = "10";
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int EnrollCount { get; set; } = 3;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TemplateCache { get; set; }
        /// <summary>True while captures go to enrolment.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsRegister { get; set; }
        /// <summary>Id the next enrolled finger is registered under.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FPId { get; set; } = "0";

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>0 = engine started.</summary>
        public int InitEngine()
        {
            started = true;
            return 0;
        }

        public void EndEngine()
        {
            started = false;
            enrollCaptures.Clear();
        }

        /// <summary>Starts enrolling: the next EnrollCount captures of one finger.</summary>
        public void BeginEnroll()
        {
            enrollCaptures.Clear();
            IsRegister = true;
        }

        /// <summary>Drops the captures of an enrolment in progress; returns how many there were.</summary>
        public int CancelEnroll()
        {
            int n = enrollCaptures.Count;
            enrollCaptures.Clear();
            return n;
        }

        /// <summary>Id of the registered (or cached) template that matches, else -1.</summary>
        public int Identification(object ATemplate, int Threshold)
        {
            string t = Normalize(ATemplate);
            if (t == null) return -1;
            foreach (var kv in registered.Concat(caches.Values.SelectMany(c => c)))
                if (kv.Value == t) return kv.Key;
            return -1;
        }

        /// <summary>The last enrolled template as text.</summary>
        public string GetTemplateAsString() => lastEnrolled ?? "";

        public int CreateFPCacheDB()
        {
            int h = caches.Count == 0 ? 1 : caches.Keys.Max() + 1;
            caches[h] = new Dictionary<int, string>();
            return h;
        }

        public void FreeFPCacheDB(int fpcHandle) => caches.Remove(fpcHandle);

        /// <summary>Adds a template (text form, e.g. read from the database) under id; 1 = added.</summary>
        public int AddRegTemplateStrToFPCacheDB(int fpcHandle, int FPID, string ASTemplate)
        {
            string t = Normalize(ASTemplate);
            if (t == null || !caches.TryGetValue(fpcHandle, out var c)) return 0;
            c[FPID] = t;
            return 1;
        }

        /// <summary>A finger put on the sensor. fingerData stands for the finger (same data = same finger).</summary>
        public void SimulateFinger(string fingerData)
        {
            if (!started || string.IsNullOrEmpty(fingerData)) return;
            string template = Prefix + Convert.ToBase64String(Encoding.UTF8.GetBytes(fingerData));
            OnImageReceived?.Invoke(this, new IZKFPEngXEvents_OnImageReceivedEvent(true));
            OnFeatureInfo?.Invoke(this, new IZKFPEngXEvents_OnFeatureInfoEvent(1));
            if (IsRegister)
            {
                if (enrollCaptures.Count > 0 && enrollCaptures[0] != template) enrollCaptures.Clear();
                enrollCaptures.Add(template);
                if (enrollCaptures.Count >= Math.Max(1, EnrollCount))
                {
                    enrollCaptures.Clear();
                    int.TryParse(FPId, out int id);
                    registered[id] = template;
                    lastEnrolled = template;
                    OnEnroll?.Invoke(this, new IZKFPEngXEvents_OnEnrollEvent(true, Encoding.ASCII.GetBytes(template)));
                }
            }
            OnCapture?.Invoke(this, new IZKFPEngXEvents_OnCaptureEvent(true, Encoding.ASCII.GetBytes(template)));
        }

        private static string Normalize(object template)
        {
            string t = template is byte[] b ? Encoding.ASCII.GetString(b) : template as string;
            return t != null && t.StartsWith(Prefix) ? t : null;
        }
    }
}
