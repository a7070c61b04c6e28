/*
 * A LINQ to SQL result type for a stored procedure that returns one unnamed integer column, mapped
 * as the nullable Column1. The setter stores only a changed value and raises no change
 * notification.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TorvoVel.DAL.LinQ
{
	public partial class spCheckRecordIsRepeated1Result
	{
		
		private System.Nullable<int> _Column1;
		
		public spCheckRecordIsRepeated1Result()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1", DbType="Int")]
		public System.Nullable<int> Column1
		{
			get
			{
				return this._Column1;
			}
			set
			{
				if ((this._Column1 != value))
				{
					this._Column1 = value;
				}
			}
		}
	}
}
