namespace TorvoVel.DAL.LinQ
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// The user's id under the name the screens use, and the user's role (UserRoleCommands).
    /// </summary>
    public partial class Users_Define
    {
        public int UserID
        {
            get { return this.Users_Define_ID; }
        }

        [Column(Name="UserRoleID", DbType="Int")]
        public int? UserRoleID { get; set; }
    }
}
