namespace Logging
{
    /// <summary>
    /// Log Target
    /// </summary>
    public enum LogTarget
    {
        /// <summary>
        /// File is 0, the default for an unset LogTarget field.
        /// </summary>
        File,
        Database,
        EventLog,
    }
}
