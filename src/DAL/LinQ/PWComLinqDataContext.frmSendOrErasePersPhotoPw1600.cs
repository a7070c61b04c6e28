using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace TorvoVel.DAL.LinQ
{
	public partial class PWComLinqDataContext
	{
		/// <summary>Saves one photo got from a device's photo log into PwPhotoLog.</summary>
		[Function(Name="dbo.spMO_SaveNewPhotoLog")]
		public int spMO_SaveNewPhotoLog([Parameter(DbType="Int")] int deviceNo, [Parameter(DbType="BigInt")] long pIN, [Parameter(DbType="TinyInt")] byte month, [Parameter(DbType="SmallInt")] short year, [Parameter(DbType="Int")] int imageType, [Parameter(DbType="NVarChar(10)")] string lastmodified, [Parameter(DbType="VarBinary(MAX)")] byte[] image, [Parameter(DbType="NVarChar(8)")] string time)
		{
			IExecuteResult r = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), deviceNo, pIN, month, year, imageType, lastmodified, image, time);
			return (int)r.ReturnValue;
		}

		/// <summary>Adds the header of a device log file (PwDevicesLog_FileName); the row returned holds its new ID.</summary>
		[Function(Name="dbo.InsertLog_Devices")]
		public ISingleResult<InsertLog_DevicesResult> InsertLog_Devices([Parameter(DbType="NVarChar(50)")] string text1, [Parameter(DbType="Int")] int deviceNr, [Parameter(DbType="NVarChar(50)")] string fileName, [Parameter(DbType="NVarChar(50)")] string text2, [Parameter(DbType="Int")] int number1, [Parameter(DbType="NVarChar(50)")] string text3, [Parameter(DbType="Int")] int number2, [Parameter(DbType="Int")] int number3, [Parameter(DbType="Int")] int number4, [Parameter(DbType="Int")] int number5)
		{
			IExecuteResult r = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), text1, deviceNr, fileName, text2, number1, text3, number2, number3, number4, number5);
			return (ISingleResult<InsertLog_DevicesResult>)r.ReturnValue;
		}

		/// <summary>Adds one record of a device log file (PWDevicesLog_Detail).</summary>
		[Function(Name="dbo.InsertLog_Devices_Details")]
		public int InsertLog_Devices_Details([Parameter(DbType="NVarChar(10)")] string date, [Parameter(DbType="NVarChar(8)")] string time, [Parameter(DbType="NVarChar(11)")] string userNumber, [Parameter(DbType="NVarChar(3)")] string logType, [Parameter(DbType="NVarChar(3)")] string logCode, [Parameter(DbType="NVarChar(800)")] string detail, [Parameter(DbType="BigInt")] long fileNameID)
		{
			IExecuteResult r = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), date, time, userNumber, logType, logCode, detail, fileNameID);
			return (int)r.ReturnValue;
		}
	}

	public partial class InsertLog_DevicesResult
	{
		[Column(Storage="_ID", DbType="BigInt NOT NULL")]
		public long ID { get { return _ID; } set { _ID = value; } }
		private long _ID;
	}
}
