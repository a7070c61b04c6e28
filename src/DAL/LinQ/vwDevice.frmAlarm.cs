namespace TorvoVel.DAL.LinQ;

/// <summary>
/// Device columns the alarm-times screen and AlarmDAL read: the KeyPw mode, the device's name and
/// its use type (EnumClass.FkDeviceType).
/// </summary>
public partial class vwDevice
{
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name ="Mode", DbType="Int")]
	public int? Mode { get; set; }

	[global::System.Data.Linq.Mapping.ColumnAttribute(Name ="DeviceName", DbType="NVarChar(50)")]
	public string DeviceName { get; set; }

	[global::System.Data.Linq.Mapping.ColumnAttribute(Name ="FkDeviceTypeID", DbType="Int")]
	public int? FkDeviceTypeID { get; set; }
}
