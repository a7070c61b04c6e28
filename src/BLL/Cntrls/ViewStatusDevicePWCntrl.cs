/*
 * Declares a public class with no fields, properties or methods.
 */
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.NetworkInformation;

namespace TorvoVel.BLL.Cntrls
{
    public class ViewStatusDevicePWCntrl
    {
    }
}
