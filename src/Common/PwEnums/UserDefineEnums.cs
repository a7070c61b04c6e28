namespace TorvoVel.Common.PwEnums
{
    /// <summary>
    /// Actions whose rights the users screen grants and checks (stored as Users_AccessLevel.MenuCode
    /// or MenuStatus).
    /// </summary>
    public enum EnumActionIds
    {
        Permited = 1,
        AccessRestaurant = 2,
        DisableUser = 3,
        EnableUser = 4,
        DisableMyself = 5
    }

    /// <summary>
    /// The kinds of entity that hold rights.
    /// </summary>
    public enum EnumEntityTypes
    {
        Users = 1,
        Groups = 2
    }
}
