/*
 * Holds the settings and collaborators for GPRS operations on a device: its serial, port and
 * server IP, a vwDevice, a GprsIfaceDAL, a LogBLL, stamp strings, and the WinForms controls that
 * show results. Most of this state is exposed through get/set properties that only store and
 * return a backing field. AppendIOxFile, ExistTextFile and SavePath can only be read from outside.
 * Handlers with the (object sender, args) shape sit beside the public operations. Two different
 * attendance log types named IFaceAttlog are kept apart by qualifying the name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using TorvoVel.BLL.Communications.GPRS_IFACE;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using Pw.IFaceHttpServer;
namespace TorvoVel.BLL.Communications.GPRS
{
	/// <summary>
	/// Internal, so only code in this assembly can create it. It implements IDisposable through the
	/// public Dispose() and a protected Dispose(bool) overload.
	/// </summary>
	internal class iface_GPRS : IDisposable
	{
		private struct transFlag
		{
		}

		public GeneralOperationBll oGeneralOperationBll;

		/// <summary>
		/// GPRS_IFACE resolves through the enclosing TorvoVel.BLL.Communications namespace to
		/// TorvoVel.BLL.Communications.GPRS_IFACE. A bare IFaceAttlog would be ambiguous, because
		/// the Pw.IFaceHttpServer using brings in a type of the same name.
		/// </summary>
		public List<GPRS_IFACE.IFaceAttlog> lstAttlog;

		/// <summary>
		/// Static, so one progress bar reference is shared by every iface_GPRS instance.
		/// </summary>
		public static ProgressBar progressbarTemp;

		private Thread thread;

		private bool _startListening;

		private MyIFaceHttpServer _myIFaceHttpServer;

		private string mySerial;

		/// <summary>
		/// Stored as an int as given, unlike SocketServer's Port, which parses a string.
		/// </summary>
		private int port;

		private string serverIP;

		private string opStamp;

		private string getAllRecordStamp;

		public DataGridView DGV;

		public TextBox txt;

		private vwDevice device;

		private GprsIfaceDAL oGprsIfaceDAL;

		private Utilities ut;

		private GeneralCommParameters_Fetch sGeneralParameters;

		private GPRSCommunicationIFACE gPRSCommunicationIFACE;

		private GeneralCommParameter oGeneralCommParameter;

		private bool appendIOxFile;

		private bool existTextFile;

		private string savePath;

		/// <summary>
		/// Public field, so callers can change it at any time without going through a property.
		/// </summary>
		public bool CheckStamp;

		private LogBLL _logBll;

		private int counterDell;

		/// <summary>
		/// These counters are public fields, so any caller can read or reset them.
		/// </summary>
		public int countOfRecordsSave;

		public int countOfFpSave;

		private bool isDisposed;

		/// <summary>
		/// This and the other get/set properties below only store and return their backing field.
		/// They do no validation and have no side effects, so a null or empty serial is kept
		/// exactly as assigned.
		/// </summary>
		public string MySerial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return mySerial;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				mySerial = value;
			}
		}

		public int Port
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return port;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				port = value;
			}
		}

		public string ServerIP
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return serverIP;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				serverIP = value;
			}
		}

		public string OpStamp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return opStamp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				opStamp = value;
			}
		}

		public string GetAllRecordStamp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return getAllRecordStamp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				getAllRecordStamp = value;
			}
		}

		public vwDevice Device
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return device;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				device = value;
			}
		}

		public GprsIfaceDAL OGprsIfaceDAL
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return oGprsIfaceDAL;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				oGprsIfaceDAL = value;
			}
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot reach or replace the Utilities helper.
		/// </summary>
		internal Utilities Ut
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ut;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				ut = value;
			}
		}

		/// <summary>
		/// No setter. appendIOxFile, existTextFile and savePath can change only from inside this
		/// class, and they keep their default false or null until something here assigns them.
		/// </summary>
		public bool AppendIOxFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return appendIOxFile;
			}
		}

		public bool ExistTextFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return existTextFile;
			}
		}

		public string SavePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return savePath;
			}
		}

		/// <summary>
		/// Settable from outside, so the caller decides which LogBLL this instance writes to.
		/// </summary>
		public LogBLL LogBll
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _logBll;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_logBll = value;
			}
		}

		/// <summary>
		/// One constructor takes the device as a serial string together with the TextBox and
		/// DataGridView used for display. The other takes a vwDevice.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public iface_GPRS(string deviceSerialNo, TextBox txt, DataGridView dgv)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public iface_GPRS(vwDevice device)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSendPers_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DelID(string userID, string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_UsInDelLogEvent(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDellAUser(object sender, FaceResponse e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DelAllID(List<vwPersonnelsDevice> lstUserID, string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHttpServerOnHttpPostResponseEvent(object sender, IFaceResponse e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveAllEvents()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnIFaceHttpServerOnHttpPostResponseEvent(object sender, IFaceResponse e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void updateID(List<vwPersonnelsDevice> lstPepole, string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_UsInInsertPersEvent(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_UsInDelPersEvent(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void username_TextChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void fetchDATA_old(int userID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFetchData(object sender, FaceResponse Response)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnMyIFaceHttpServerOnHttpPostResponseEvent(object o, IFaceResponse response)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void sendConfig()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppendToRichEditControl(string msg, TextBox txtbox)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnUpdateRichEdit(string msg, TextBox txtbox)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteInTextFile(string msg)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetAllData(string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void fetchDATA(string realTime, string transTimes, int userID)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GPRSCommunicationIFACE_AttGetUserInlog(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartListening()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetFp(string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_EnFPlogEvent(object sender, IFaceEnFPlog e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_AttendanceEvent(object sender, GPRS_IFACE.IFaceAttlog e)
		{
		}

		/// <summary>
		/// Maps one GPRS_IFACE attendance log entry to a BonesFieldsValues. The parameter is the
		/// namespace-qualified type, not the Pw.IFaceHttpServer log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private BonesFieldsValues ZKRecordsConvertTo(GPRS_IFACE.IFaceAttlog attlog)
		{
			return null;
		}

		/// <summary>
		/// global:: starts name lookup at the root namespace, so Pw cannot resolve to anything
		/// nested under TorvoVel.BLL.Communications. Writing the type out in full keeps it apart
		/// from the GPRS_IFACE attendance log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientListControl(global::Pw.IFaceHttpServer.IFaceAttlog attlog)
		{
		}

		/// <summary>
		/// Overload resolution chooses among these by argument types. A DataGridView with a
		/// GPRS_IFACE attendance log comes here, a DataGridView with an IFaceEnFPlog goes to the
		/// next overload, and the one-argument overload above takes the Pw.IFaceHttpServer log.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientListControl(DataGridView DG, GPRS_IFACE.IFaceAttlog attlog)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientListControl(DataGridView DG, IFaceEnFPlog attlog)
		{
		}

		/// <summary>
		/// These two take the log first and the grid second, the reverse of the
		/// UpdateClientListControl overloads. Arguments in the wrong order will not bind to them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientList(GPRS_IFACE.IFaceAttlog attlog, DataGridView DG)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientList(IFaceEnFPlog fpLog, DataGridView DG)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UserId_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DellAllRecords(string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_AttDelInLogEvent(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gPRSCommunicationIFACE_AttUpInLogEvent(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void progress_process(bool flag)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void progressbarShow(bool flag)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateFp(List<vwSendFingerprintTemplate> lstFp, string realTime, string transTimes)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void saveAllReceivedRecords()
		{
		}

		/// <summary>
		/// The stamp kind is chosen from the ClsEnum.StampName enum rather than a free string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getStamp(ClsEnum.StampName stampName)
		{
			return null;
		}

		/// <summary>
		/// Protected but not virtual, so a derived class can call it but cannot override it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
		}

		/// <summary>
		/// The return type is written fully qualified because none of this file's using directives
		/// imports IOrecords.Convert.Model.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private IOrecords.Convert.Model.AttendanceLog[] convertRecs(List<GPRS_IFACE.IFaceAttlog> lst)
		{
			return null;
		}
	}
}
