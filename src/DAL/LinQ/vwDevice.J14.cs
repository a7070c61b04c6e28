namespace TorvoVel.DAL.LinQ;

/// <summary>
/// What JalroviaFunctions reads of a device row.
/// </summary>
public partial class vwDevice
{
	/// <summary>
	/// The device's active flag as the Jalrovia side writes it ("am_yes" / "am_no"). The view has no
	/// such column, so it is null until the program sets it.
	/// </summary>
	public string IsActive { get; set; }
}
