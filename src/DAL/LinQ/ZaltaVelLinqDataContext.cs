/*
 * Two LINQ to SQL data contexts: one for the PwEventStore database exposing Events, and one for
 * the ZaltaVel database exposing many entity types as Table properties. Each class builds its
 * connection through DataBase.Connection, from a default source or from a string the caller
 * supplies. Each keeps its own static attribute mapping source, shared by all of its instances.
 * Queries composed on a Table property run against that context's connection when they are
 * enumerated. The ZaltaVel context also declares mappings for the stored procedures
 * dbo.InsertToDataFile_P and dbo.spCheckRecordIsRepeated1, which have identical parameter lists.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="PwEventStore")]
	public partial class PwEventStoreDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The default connection comes from the ConnectionStringPwEventService setting, passed
		/// through DataBase.Connection.
		/// </summary>
		public PwEventStoreDataContext() : base(TorvoVel.DAL.DataBase.Connection(TorvoVel.Properties.Settings.Default.ConnectionStringPwEventService), mappingSource)
		{
		}
		
		/// <summary>
		/// Takes a connection string from the caller and handles it the same way as the default
		/// one.
		/// </summary>
		public PwEventStoreDataContext(string connection) : base(TorvoVel.DAL.DataBase.Connection(connection), mappingSource)
		{
		}
		
		/// <summary>
		/// Declared after the constructors that pass it to the base class. This works because a
		/// static field is initialized before any instance constructor runs.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// GetTable hands back this context's table for Event. A query built on it is sent to the
		/// database only when it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Event> Events
		{
			get
			{
				return this.GetTable<Event>();
			}
		}
	}
}
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ZaltaVel")]
	public partial class ZaltaVelLinqDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A static mapping source separate from the PwEventStore context's, shared by every
		/// ZaltaVelLinqDataContext instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Unlike the other contexts, the default connection string here is
		/// DataBase.ZaltaVelConnectionStr and is not read from Settings.Default.
		/// </summary>
		public ZaltaVelLinqDataContext() : base(TorvoVel.DAL.DataBase.Connection(TorvoVel.DAL.DataBase.ZaltaVelConnectionStr), mappingSource)
		{
		}
		
		public ZaltaVelLinqDataContext(string connection) : base(TorvoVel.DAL.DataBase.Connection(connection), mappingSource)
		{
		}
		
		/// <summary>
		/// Each Table property in this class calls GetTable on every access, so no table object is
		/// cached in a field.
		/// </summary>
		public System.Data.Linq.Table<DataFile> DataFiles
		{
			get
			{
				return this.GetTable<DataFile>();
			}
		}
		
		public System.Data.Linq.Table<CHANNEL> CHANNELs
		{
			get
			{
				return this.GetTable<CHANNEL>();
			}
		}
		
		/// <summary>
		/// The property has the same name as its entity type. Inside the type argument of GetTable,
		/// the name resolves to the type, not to the property.
		/// </summary>
		public System.Data.Linq.Table<ZaltaVelGates> ZaltaVelGates
		{
			get
			{
				return this.GetTable<ZaltaVelGates>();
			}
		}
		
		public System.Data.Linq.Table<KEYBOARD> KEYBOARDs
		{
			get
			{
				return this.GetTable<KEYBOARD>();
			}
		}
		
		public System.Data.Linq.Table<GROUPS1> GROUPS1s
		{
			get
			{
				return this.GetTable<GROUPS1>();
			}
		}
		
		public System.Data.Linq.Table<ACT> ACTs
		{
			get
			{
				return this.GetTable<ACT>();
			}
		}
		
		public System.Data.Linq.Table<AZHIR> AZHIRs
		{
			get
			{
				return this.GetTable<AZHIR>();
			}
		}
		
		public System.Data.Linq.Table<FID> FIDs
		{
			get
			{
				return this.GetTable<FID>();
			}
		}
		
		public System.Data.Linq.Table<Log_Comm> Log_Comms
		{
			get
			{
				return this.GetTable<Log_Comm>();
			}
		}
		
		public System.Data.Linq.Table<WOFNG> WOFNGs
		{
			get
			{
				return this.GetTable<WOFNG>();
			}
		}
		
		public System.Data.Linq.Table<CARD> CARDs
		{
			get
			{
				return this.GetTable<CARD>();
			}
		}
		
		public System.Data.Linq.Table<EMPLOYEE_FIDS_VI> EMPLOYEE_FIDS_VIs
		{
			get
			{
				return this.GetTable<EMPLOYEE_FIDS_VI>();
			}
		}
		
		public System.Data.Linq.Table<PARMFILE> PARMFILEs
		{
			get
			{
				return this.GetTable<PARMFILE>();
			}
		}
		
		public System.Data.Linq.Table<Device_User> Device_Users
		{
			get
			{
				return this.GetTable<Device_User>();
			}
		}
		
		public System.Data.Linq.Table<vwDevicesSelected> vwDevicesSelecteds
		{
			get
			{
				return this.GetTable<vwDevicesSelected>();
			}
		}
		
		public System.Data.Linq.Table<POSITION> POSITIONs
		{
			get
			{
				return this.GetTable<POSITION>();
			}
		}
		
		public System.Data.Linq.Table<Monitoring> Monitorings
		{
			get
			{
				return this.GetTable<Monitoring>();
			}
		}
		
		public System.Data.Linq.Table<SECTION> SECTIONs
		{
			get
			{
				return this.GetTable<SECTION>();
			}
		}
		
		public System.Data.Linq.Table<EMPLOYEE> EMPLOYEEs
		{
			get
			{
				return this.GetTable<EMPLOYEE>();
			}
		}
		
		/// <summary>
		/// Maps dbo.InsertToDataFile_P. Emp_No1 and DATE_1 are Float; TIME_1, STATUS1, Clock_No and
		/// CheckRepeatRecord are SmallInt; GateID is Int. QuantityOutput and CountRecord1 are
		/// declared ref to carry output values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertToDataFile_P")]
		public int InsertToDataFile_P([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No1", DbType="Float")] System.Nullable<double> emp_No1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIME_1", DbType="SmallInt")] System.Nullable<short> tIME_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DATE_1", DbType="Float")] System.Nullable<double> dATE_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STATUS1", DbType="SmallInt")] System.Nullable<short> sTATUS1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Clock_No", DbType="SmallInt")] System.Nullable<short> clock_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckRepeatRecord", DbType="SmallInt")] System.Nullable<short> checkRepeatRecord, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GateID", DbType="Int")] System.Nullable<int> gateID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuantityOutput", DbType="Int")] ref System.Nullable<int> quantityOutput, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRecord1", DbType="Int")] ref System.Nullable<int> countRecord1)
		{
			return 0;
		}
		
		/// <summary>
		/// Takes the same parameters as InsertToDataFile_P but is declared to return ISingleResult,
		/// a single result set whose rows map to spCheckRecordIsRepeated1Result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spCheckRecordIsRepeated1")]
		public ISingleResult<spCheckRecordIsRepeated1Result> spCheckRecordIsRepeated1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No1", DbType="Float")] System.Nullable<double> emp_No1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIME_1", DbType="SmallInt")] System.Nullable<short> tIME_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DATE_1", DbType="Float")] System.Nullable<double> dATE_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="STATUS1", DbType="SmallInt")] System.Nullable<short> sTATUS1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Clock_No", DbType="SmallInt")] System.Nullable<short> clock_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckRepeatRecord", DbType="SmallInt")] System.Nullable<short> checkRepeatRecord, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GateID", DbType="Int")] System.Nullable<int> gateID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuantityOutput", DbType="Int")] ref System.Nullable<int> quantityOutput, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRecord1", DbType="Int")] ref System.Nullable<int> countRecord1)
		{
			return null;
		}

		/// <summary>
		/// Written in compact form after the stored procedure methods, but it behaves like the
		/// other Table properties.
		/// </summary>
		public System.Data.Linq.Table<vwFIDsEmployee> vwFIDsEmployees
		{
			get { return this.GetTable<vwFIDsEmployee>(); }
		}
	}
}
