namespace TorvoVel.Model
{
    /// <summary>
    /// Jalrovia personnel events that PersonnelDAL takes (UpdateEnabledPerson,
    /// UpdatePersonCardStatus, InsertPerson...); their bodies read no member yet.
    /// </summary>
    public class Events
    {
    }

    public class CardStatusPersonnelEvent
    {
    }

    public class InsertPersonnelEvent
    {
    }
}
