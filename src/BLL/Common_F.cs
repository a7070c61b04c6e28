using System.IO;

namespace TorvoVel.BLL
{
    /// <summary>
    /// Helpers the screens share.
    /// </summary>
    public partial class Common_F
    {
        public static string ReadFrom_ConfigFile(string fileName)
        {
            return File.ReadAllText(fileName);
        }
    }
}
