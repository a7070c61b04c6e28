using System.Configuration;
using System.Globalization;

namespace TorvoVel
{
    /// <summary>
    /// Program-wide settings the RabbitMQ code reads (through <c>using static TorvoVel.Seldezo</c>).
    /// The broker settings come from the exe's appSettings (keys RABBITMQ_HOSTNAME, RABBITMQ_VIRTUALHOST,
    /// RABBITMQ_USERNAME, RABBITMQ_PASSWORD, RABBITMQ_PORT); a missing key reads as null.
    /// </summary>
    public static class Seldezo
    {
        public static class Cfixtur
        {
            public static string V_RABBITMQ_HOSTNAME => ConfigurationManager.AppSettings["RABBITMQ_HOSTNAME"];
            public static string V_RABBITMQ_VIRTUALHOST => ConfigurationManager.AppSettings["RABBITMQ_VIRTUALHOST"];
            public static string V_RABBITMQ_USERNAME => ConfigurationManager.AppSettings["RABBITMQ_USERNAME"];
            public static string V_RABBITMQ_PASSWORD => ConfigurationManager.AppSettings["RABBITMQ_PASSWORD"];
            public static string V_RABBITMQ_PORT => ConfigurationManager.AppSettings["RABBITMQ_PORT"];

            public static class gConst
            {
                /// <summary>True when the program runs in Persian (texts such as the close reason are then Persian).</summary>
                public static bool IsFa => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fa";
            }
        }
    }
}
