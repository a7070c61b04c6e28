/*
 * Adds two user-scoped settings read and written through the settings indexer, so each string key
 * must equal its property name.
 */
namespace TorvoVel.Properties
{
    // The serial port and link key SendFngTemplateCntrl gives its DLL_xLink.
    internal sealed partial class Settings
    {
        /// <summary>
        /// A value saved by the user wins; until then the default COM1 applies.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string Com_Port
        {
            get { return ((string)(this["Com_Port"])); }
            set { this["Com_Port"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SecurityKey
        {
            get { return ((string)(this["SecurityKey"])); }
            set { this["SecurityKey"] = value; }
        }
    }
}
