namespace TorvoVel.BLL.Model.BllJalrovia
{
    /// <summary>
    /// Source type of the event-log map in CustomMapper. No caller reads a member of it yet.
    /// </summary>
    public class Pw1600OnlineLogDto
    {
    }
}
