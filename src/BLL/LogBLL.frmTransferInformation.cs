namespace TorvoVel.BLL
{
    /// <summary>
    /// The record savers hold a LogBLL and call none of its members; LogBLL.cs (which needs the
    /// missing TorvoVel.BLL.Logging and TorvoVel.Table_Setting) joins this part when it is built.
    /// </summary>
    public partial class LogBLL
    {
    }
}
