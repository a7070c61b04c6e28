/*
 * Declares an internal TransferInformationCntrl class with no members in this namespace.
 */
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using TorvoVel.DAL;
using System.Data.Sql;
using System.Data.SqlClient;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;

namespace TorvoVel.BLL.Cntrls
{
    class TransferInformationCntrl
    {
    }
}
