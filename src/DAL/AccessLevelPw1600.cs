/*
 * Holds one access level's name, numeric code, active flag and integer identifier as public
 * fields.
 */
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    public class AccessLevelPw1600
    {
        public string AccessName;
        public long AccessCode;
        public bool AccessActive;
        public int  AccessID;
    
    }
}
