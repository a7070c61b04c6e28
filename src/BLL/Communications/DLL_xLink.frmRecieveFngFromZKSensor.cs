using System.Linq;
using xLink.NetTypes;

namespace TorvoVel.BLL.Communications
{
    public partial class DLL_xLink
    {
        /// <summary>
        /// Writes fingers (the template of finger i at index i, null where none) as the fingers of
        /// the person userId; a person the device lacks is added with that name and card number.
        /// </summary>
        public short UserSetFingers(uint userId, string name, byte[][] fingers)
        {
            short rc = xlink.GetUsers(Comm, out USER_RECORD_TYPE[] users);
            if (rc < FRAME_ACCEPT) return rc;
            USER_RECORD_TYPE u = users.FirstOrDefault(x => x.UserId == userId);
            if (!users.Any(x => x.UserId == userId))
            {
                u.UserId = userId;
                u.CardNo = userId;
                u.Name = name;
            }
            u.Fingers = fingers;
            return xlink.SetUser(Comm, u);
        }
    }
}
