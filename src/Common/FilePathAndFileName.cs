namespace TorvoVel.Common
{
    /// <summary>
    /// One file found under a folder (Utilities.GetAllFilesInDirectory and the like).
    /// </summary>
    public class FilePathAndFileName
    {
    }
}
