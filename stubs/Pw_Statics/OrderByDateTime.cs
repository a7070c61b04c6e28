// Stand-in for the vendor's Pw_Statics library (not to be had): the file-order choice that
// ClassBackup.FileOperations.GetFileUnderDateTimeCreated takes.
namespace Pw_Statics
{
    public enum OrderByDateTime
    {
        Ascending,
        Descending
    }
}
