namespace TorvoVel.Common
{
    /// <summary>
    /// How a device is found from its number and gate ID when cards are allowed or taken back.
    /// </summary>
    public enum EnumGateIDDetectMethod
    {
        /// <summary>The device with this number on this gate.</summary>
        DeviceAndGate,
        /// <summary>Every device with this number, whatever its gate.</summary>
        DeviceOnly
    }

    /// <summary>
    /// This client's settings: which device set it works on (the first one, TorvoVel's Devices and
    /// AllowedCards, or the second one, ZaltaVel's FIDS) and how its grids look.
    /// </summary>
    public class BaseClient
    {
        /// <summary>The settings every screen of this run shares.</summary>
        public static BaseClient Default { get; } = new BaseClient();

        public bool IsFirstDevice { get; set; } = true;

        public ClientSetting ClinetSetting { get; } = new ClientSetting();
    }

    public class ClientSetting
    {
        public EnumGateIDDetectMethod EnumGateIDDetectMethod { get; set; }
        public float FontSizeGridDevices { get; set; } = 9;
        public float FontSizeGridPersonnel { get; set; } = 9;
        public float FontSizeGridAllowedCard { get; set; } = 9;
    }
}
