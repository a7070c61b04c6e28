using System.Windows.Forms;

namespace TorvoVel.Common
{
    /// <summary>
    /// Writes a line to the program's error log file beside the exe.
    /// </summary>
    public static class WritLogFile
    {
        public static void WriteLog(string message)
        {
            new LogClass().Save_To_File_Log(message, Application.StartupPath, "ErrorLog");
        }
    }
}
