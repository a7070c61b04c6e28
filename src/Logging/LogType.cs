/*
 * Categories of log entry, covering record flow, communication, personnel changes and errors. No
 * member sets a value, so each value is its position counting from zero.
 */
namespace Logging
{
    /// <summary>
    /// Log Types
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// Insert is 0 and OTHER is 26, so adding or reordering members shifts every later value.
        /// </summary>
        Insert,
        Delete,
        Update,
        Entrance,
        Communicaton,
        GetRecord,
        SaveRecord,
        ErrorRecord,
        RepeatRecord,
        GoOnline,
        ExitMonitoring,
        ErrorFrameA,
        ErrorSend,
        DeleteOracleFile,
        InsertPersonnel_Jalrovia,
        UpdatePersonnel_Jalrovia,
        DeletePersonnel_Jalrovia,
        CardStatus_Jalrovia,
        InsertAttendancePersonnel_Jalrovia,
        ErrorRabbitmqConnection,
        PushRecords,
        ConvertRecord,
        BulkInsert,
        DeletePersonFacesOfUniubi,
        DeletePersonFacesFromDB,
        BUG,
        OTHER
    }
}
