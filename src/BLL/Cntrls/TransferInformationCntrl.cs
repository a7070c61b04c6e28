using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using TorvoVel.BLL.Users;
using TorvoVel.DAL;
using TorvoVel.BLL.Config;
using TorvoVel.BLL.CnfgRules;
using TorvoVel.BLL.TimeAtWork;
using System.Data.Sql;
using System.Data.SqlClient;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels.FingerModels;
using TorvoVel.BLL.API.APIModels;
using static TorvoVel.BLL.API.APIModels.FingerModels.GetAllFingerTemplateReportModel;
using TorvoVel.BLL.Sdk;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// This is an internal class with no members, so there is nothing here to call or configure.
    /// </summary>
    class TransferInformationCntrl
    {
    }
}
