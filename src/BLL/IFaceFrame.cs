/*
 * Holds one user record in public fields; privilege and enabled state each appear both as text and
 * as a typed value, with nothing keeping the pairs in step.
 */
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
namespace TorvoVel.BLL
{
    public class IFaceFrame
    {
        public long lUserID;
        public int iFaceIndex;
        public string sTmpData;
        public int iLength;
        public string sPassword;
        public string sPrivilege;
        public byte iPrivilege;
        public string sEnabled;
        public bool bEnabled;

    }
}
