// Stand-in for the vendor's ClassBackup library (not to be had): the file helpers the program
// calls, over System.IO.
using System.IO;
using System.Linq;
using Pw_Statics;

namespace ClassBackup
{
    public static class FileOperations
    {
        /// <summary>
        /// Full names of the files in the folder, ordered by the time each was created.
        /// </summary>
        public static string[] GetFileUnderDateTimeCreated(string path, OrderByDateTime order)
        {
            var files = new DirectoryInfo(path).GetFiles();
            var sorted = order == OrderByDateTime.Ascending ? files.OrderBy(f => f.CreationTime) : files.OrderByDescending(f => f.CreationTime);
            return sorted.Select(f => f.FullName).ToArray();
        }

        public static string GetFileNameFromFilePath(string filePath)
        {
            return Path.GetFileName(filePath);
        }
    }
}
