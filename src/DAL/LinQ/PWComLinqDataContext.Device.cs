using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace TorvoVel.DAL.LinQ
{
    /// <summary>
    /// The TorvoVel database's lookup functions that the Device entity reads its names through.
    /// </summary>
    public partial class PWComLinqDataContext
    {
        [Function(Name = "dbo.Constants_GetNameByID", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(50)")]
        public string Constants_GetNameByID([Parameter(DbType = "TinyInt")] byte? id, [Parameter(DbType = "NVarChar(50)")] string kind)
        {
            return (string)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id, kind).ReturnValue;
        }

        [Function(Name = "dbo.Gate_GetNameByID", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(50)")]
        public string Gate_GetNameByID([Parameter(DbType = "Int")] int? id)
        {
            return (string)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id).ReturnValue;
        }

        [Function(Name = "dbo.Gate_GetGateNumberByID", IsComposable = true)]
        [return: Parameter(DbType = "Int")]
        public int Gate_GetGateNumberByID([Parameter(DbType = "Int")] int? id)
        {
            return (int)ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), id).ReturnValue;
        }
    }
}
