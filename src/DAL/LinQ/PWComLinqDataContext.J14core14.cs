using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace TorvoVel.DAL.LinQ
{
	public partial class PWComLinqDataContext
	{
		/// <summary>The last count monitoring records, newest first (MonitoringDAL.GetRecordsFromEnd_old).</summary>
		[Function(Name="dbo.spGetRecsInMonitoring_TORVOVEL")]
		public ISingleResult<spGetRecsInMonitoringResult> spGetRecsInMonitoring_TORVOVEL([Parameter(Name="count", DbType="Int")] System.Nullable<int> count)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), count);
			return ((ISingleResult<spGetRecsInMonitoringResult>)(result.ReturnValue));
		}

		/// <summary>The last count monitoring records, newest first (MonitoringDAL.GetRecordsFromEnd).</summary>
		[Function(Name="dbo.spGetRecordsInMonitoring")]
		public ISingleResult<spGetRecsInMonitoringResult> spGetRecordsInMonitoring([Parameter(Name="count", DbType="Int")] System.Nullable<int> count)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), count);
			return ((ISingleResult<spGetRecsInMonitoringResult>)(result.ReturnValue));
		}
	}
}
