using System.Data.Linq;
using TorvoVel.DAL.RabbitMQModel;

namespace TorvoVel.DAL.LinQ
{
	public partial class PWComLinqDataContext
	{
		/// <summary>The RabbitMQ receivers' log (LogBLL.SaveLog).</summary>
		public Table<Log> Logs
		{
			get { return this.GetTable<Log>(); }
		}
	}
}
