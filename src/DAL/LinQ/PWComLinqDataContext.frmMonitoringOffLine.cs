namespace TorvoVel.DAL.LinQ
{
	public partial class PWComLinqDataContext
	{
		/// <summary>Plain SQL on this context's database (Entity Framework's name for it).</summary>
		public class DatabaseCommands
		{
			private readonly PWComLinqDataContext db;
			internal DatabaseCommands(PWComLinqDataContext db) { this.db = db; }

			public int ExecuteSqlCommand(string sql, params object[] parameters)
			{
				return db.ExecuteCommand(sql, parameters);
			}
		}

		public DatabaseCommands Database { get { return new DatabaseCommands(this); } }
	}
}
