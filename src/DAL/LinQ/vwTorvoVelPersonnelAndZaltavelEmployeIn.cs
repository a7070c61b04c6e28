using System;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
	public partial class vwTorvoVelPersonnelAndZaltavelEmployeIn
	{
		/// <summary>The card number the devices send for the person.</summary>
		[Column(DbType = "Float")]
		public double? Window_Card_Number { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? CreateDate { get; set; }
	}
}
