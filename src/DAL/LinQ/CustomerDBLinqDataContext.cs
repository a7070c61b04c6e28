/*
 * A LINQ to SQL data context mapped to the CustomerDBOutput database. Its connection comes from
 * DataBase.Connection, applied either to the configured customer connection string or to one the
 * caller passes. All instances share one static attribute mapping source. The context declares a
 * mapping for the stored procedure dbo.InsertToCustomerDB_P.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CustomerDBOutput")]
	public partial class CustomerDBLinqDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every instance, whichever constructor built it, hands the same
		/// attribute-based mapping model to the base DataContext.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// On the default path, the settings value ConnectionStringCutomerDB goes through
		/// DataBase.Connection before it reaches the base constructor.
		/// </summary>
		public CustomerDBLinqDataContext() : base(TorvoVel.DAL.DataBase.Connection(TorvoVel.Properties.Settings.Default.ConnectionStringCutomerDB), mappingSource)
		{
		}
		
		/// <summary>
		/// Works like the default constructor but takes a connection string chosen by the caller,
		/// which still goes through DataBase.Connection.
		/// </summary>
		public CustomerDBLinqDataContext(string connection) : base(TorvoVel.DAL.DataBase.Connection(connection), mappingSource)
		{
		}
		
		/// <summary>
		/// The Function and Parameter names must match the procedure and its parameters on the
		/// server. The first seven Char(30) parameters are named after a table and its fields, and
		/// the rest after record values. Result is declared ref, which is how LINQ to SQL maps an
		/// output parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertToCustomerDB_P")]
		public int InsertToCustomerDB_P([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableName", DbType="Char(30)")] string tableName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpNo_Field", DbType="Char(30)")] string empNo_Field, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time_Field", DbType="Char(30)")] string time_Field, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date_Field", DbType="Char(30)")] string date_Field, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status_Field", DbType="Char(30)")] string status_Field, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNo_Field", DbType="Char(30)")] string deviceNo_Field, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkCode_Field", DbType="Char(30)")] string workCode_Field, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpNo", DbType="BigInt")] System.Nullable<long> empNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time", DbType="Int")] System.Nullable<int> time, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateSolar", DbType="Char(10)")] string dateSolar, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateChrist", DbType="DateTime")] System.Nullable<System.DateTime> dateChrist, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] System.Nullable<int> status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceNo", DbType="Int")] System.Nullable<int> deviceNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFormat", DbType="TinyInt")] System.Nullable<byte> dateFormat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorkCode", DbType="Int")] System.Nullable<int> workCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfo", DbType="NVarchar(1500)")] string extraInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Result", DbType="Int")] ref System.Nullable<int> result)
		{
			return 0;
		}
	}
}
