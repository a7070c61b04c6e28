/*
 * Holds the state of a socket server that tracks clients by an integer number. SocketPacket groups
 * one client's Socket with its number and a byte buffer. LocalClientsProperties is a second set of
 * client collections, and it is the type CreateCopyFromClientsProperties returns. SocketServer
 * owns the main socket, the worker socket list, the per-client FramAck maps and the key lists, and
 * its constructor creates every one of its collections empty, so none is null once an instance
 * exists. The WinForms controls and status flags are static, so every SocketServer instance reads
 * and writes the same ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using TorvoVel.Common;
namespace TorvoVel.BLL.Communications.GPRS
{
	/// <summary>
	/// Three of its four collections match SocketServer fields in type and name with a Local
	/// suffix. Its m_workerSocketListLocal is a plain ArrayList, unlike the synchronized
	/// m_workerSocketList, so calls on it from several threads need outside locking.
	/// </summary>
	public class LocalClientsProperties
	{
		public List<int> lstKeyClientsConnectedLocal;

		public Dictionary<int, FramAck> DicSendAndReceivedLocal;

		public ArrayList m_workerSocketListLocal;

		public List<int> lstClientsSelectedLocal;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalClientsProperties()
		{
			// Every collection starts empty. The fields are public and can be reassigned later, so
			// readers cannot assume they keep these instances.
			lstKeyClientsConnectedLocal = new List<int>();
			DicSendAndReceivedLocal = new Dictionary<int, FramAck>();
			m_workerSocketListLocal = new ArrayList();
			lstClientsSelectedLocal = new List<int>();
		}
	}
	/// <summary>
	/// Groups a client's Socket, its number and a byte buffer in one object, so all three can be
	/// passed around as a single value.
	/// </summary>
	public class SocketPacket
	{
		public Socket m_currentSocket;

		public int m_clientNumber;

		/// <summary>
		/// Each packet gets its own buffer of length one, so any receive into it holds at most one
		/// byte per call. Enlarging it changes how much a single receive can return.
		/// </summary>
		public byte[] dataBuffer = new byte[1];

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocketPacket(Socket socket, int clientNumber)
		{
			m_currentSocket = socket;
			m_clientNumber = clientNumber;
		}
	}
	public class SocketServer
	{
		private bool _dispose;

		private int _Port;

		private Utilites ut;

		private Dictionary<int, bool> DicFlagForOneClient;

		private List<int> lstTempKeysDicSendAndReceivedForRemove;

		private int m_clientCount;

		private LocalClientsProperties LCP;

		private IPEndPoint ipLocal;

		private List<string> lstLogDisconnectClient;

		private List<int> lst;

		public bool flagRecevide;

		/// <summary>
		/// Static, like the other control references and flags below. Assigning one from any
		/// instance changes what every SocketServer instance sees.
		/// </summary>
		public static CheckedListBox LstBox;

		public static RichTextBox RTxtBoxRecive;

		public static RichTextBox RTxtBoxSendMessage;

		public static TextBox txtIP;

		public static Label lblStatus;

		public static DataGridView DGV;

		public static bool Selected_G;

		public static bool Error_SocketServerOnClientConnect_G;

		public static bool OnClientConnectOK_G;

		/// <summary>
		/// Public and keyed by client number, so callers outside the class can add or remove
		/// entries directly.
		/// </summary>
		public Dictionary<int, FramAck> DicSendAndReceived;

		public List<FramAck> lstSendAndReceived;

		public AsyncCallback pfnWorkerCallBack;

		public Socket m_mainSocket;

		/// <summary>
		/// Public, so it can be replaced. Assigning a plain ArrayList here would drop the
		/// synchronized wrapper set in the constructor.
		/// </summary>
		public ArrayList m_workerSocketList;

		public List<int> lstKeyClientsConnected;

		/// <summary>
		/// Only reads and writes _dispose. Setting it does not close sockets or release anything by
		/// itself.
		/// </summary>
		public bool dispose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _dispose;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_dispose = value;
			}
		}

		/// <summary>
		/// Write-only, and it parses the text with Convert.ToInt32. For example, "5005" stores
		/// 5005, null stores 0, non-numeric text throws FormatException, and a value past the int
		/// range throws OverflowException.
		/// </summary>
		public string Port
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_Port = Convert.ToInt32(value);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocketServer()
		{
			ut = new Utilites();
			m_clientCount = 0;
			DicSendAndReceived = new Dictionary<int, FramAck>();
			DicFlagForOneClient = new Dictionary<int, bool>();
			lstSendAndReceived = new List<FramAck>();
			lstTempKeysDicSendAndReceivedForRemove = new List<int>();
			lstKeyClientsConnected = new List<int>();
			// The Synchronized wrapper locks each single call. Enumerating the list, or a check
			// followed by an add or remove, still needs a lock on SyncRoot to be atomic.
			m_workerSocketList = ArrayList.Synchronized(new ArrayList());
			// LCP gets its own new empty collections, separate from the instance fields created
			// above.
			LCP = new LocalClientsProperties();
			lst = new List<int>();
			lstLogDisconnectClient = new List<string>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetIP()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SendMsgToClient(string msg, int clientNumber)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientListControl(DataGridView DG, bool Selected1, bool Connected1)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadClientNumberFromDataGridView()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateClientList(bool Selected1, bool Connected1)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateControls(bool listening)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppendToRichEditControl(string msg)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnUpdateRichEdit(string msg)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseSockets()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private List<int> CreatelstClientsSelected()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalClientsProperties CreateCopyFromClientsProperties()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartListening()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnClientConnect(IAsyncResult asyn)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WaitForData(Socket soc, int clientNumber)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnDataReceived(IAsyncResult asyn)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool validSysCode_SysID(string sysCode, int sysID)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SendMsg()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StopListenClick()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Clear()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseForm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Refresh(List<int> lstStoreClientCheckedForRefresh)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReconnaissanceClientsSelected_TestCnWithDevice(List<int> lstClientsSelected, int TimeoutRecevied, int Retry)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReconnaissanceClientsSelected_TestCnWithGprs(List<int> lstClientsSelected, int TimeoutRecevied, int Retry)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowArrayReceived(byte[] Received)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DisconnectedSocket(List<int> LstClientForDisconnect)
		{
		}
	}
}
