using TorvoVel.DAL.Context;
using TorvoVel.DAL.LinQ;
using TorvoVel.DAL.Entity;
using TorvoVel.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using ARD.Windows.Forms;
using System.Net.NetworkInformation;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// Declares no members; only the type itself is defined here.
    /// </summary>
    public class WithoutFingerCardCntrl
    {
    }
}
