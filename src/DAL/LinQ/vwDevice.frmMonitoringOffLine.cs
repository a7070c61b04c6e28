namespace TorvoVel.DAL.LinQ;

/// <summary>
/// What the monitoring screen reads of a device row: how it goes online (by its system type),
/// its address under the names the ZK code uses, and the screen's own marks.
/// </summary>
public partial class vwDevice
{
	/// <summary>0 = PW (xLink), 3 = Uniubi/PW18xx (HTTP), 4 = ZK (zkemkeeper).</summary>
	public int OnlineMethodType
	{
		get
		{
			int t = SystemType ?? 0;
			if (t >= 100) return 3;
			if (t >= 55 && t <= 62) return 4;
			return 0;
		}
	}

	public string ExportServiceTypeCaption
	{
		get { return OnlineMethodType == 3 ? "Uniubi" : OnlineMethodType == 4 ? "ZK" : "PW"; }
	}

	public string Description { get { return InstallPlace; } }

	public string DeviceIP { get { return IPEthernet; } set { IPEthernet = value; } }

	public int? DevicePort { get { return PwPort; } set { PwPort = value; } }

	/// <summary>The devices of this program are reached over the network.</summary>
	public string CommType { get { return "TCP/IP"; } }

	/// <summary>Ticked in the device grid.</summary>
	public bool? Selected { get; set; }

	/// <summary>True while the device is online (its records are being received).</summary>
	public bool? IsDownLoad { get; set; }
}

/// <summary>The names the PW monitoring code (BLL/Monitoring_NewMethod) reads a device row by.</summary>
public partial class vwDevice
{
	public class ConnectionKind
	{
		public string DeviceType { get; set; }
	}

	public int deviceNo { get { return DeviceNo; } }
	public string deviceName { get { return InstallPlace; } }
	public int deviceModel { get { return SystemType ?? 0; } }

	/// <summary>The address the device is reached at over the LAN or a VPN: ip[:port].</summary>
	public string deviceIP { get { return (IPEthernet ?? "").Trim() + (PwPort > 0 ? ":" + PwPort : ""); } }
	public string LocalIP { get { return deviceIP; } }

	/// <summary>0 = LAN (ConnectionType).</summary>
	public string VPN { get { return "0"; } }
	public string COM { get { return ComPort?.ToString(); } }
	public ConnectionKind deviceConnectionType { get { return new ConnectionKind { DeviceType = "TCPIP" }; } }

	/// <summary>True while the device is online.</summary>
	public bool deviceState { get { return IsDownLoad == true; } set { IsDownLoad = value; } }
}
