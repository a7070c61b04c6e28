using System;
using System.Configuration;

namespace TorvoVel.Common
{
    /// <summary>
    /// Reads a value from the program's appSettings, converted to T.
    /// </summary>
    public static class config1
    {
        public static T Read<T>(string key)
        {
            return (T)Convert.ChangeType(ConfigurationManager.AppSettings[key], typeof(T));
        }
    }
}
