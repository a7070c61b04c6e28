namespace TorvoVel.Common.PwEnums.PwEventsEnum
{
    public enum EventType
    {
        /// <summary>
        /// Values are implicit, 0 to 7; person kinds exist separately for TorvoVel and ZaltaVel.
        /// </summary>
        Insert_Person_TorvoVel,
        Delete_Person_TorvoVel,
        Update_Person_TorvoVel,
        Insert_Person_ZaltaVel,
        Delete_Person_ZaltaVel,
        Update_Person_ZaltaVel,
        Update_CardEnable,
        Insert_Attendance
    }
}
