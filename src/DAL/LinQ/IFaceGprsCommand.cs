/*
 * Maps one row of the dbo.IFaceGprsCommand table to a LINQ to SQL entity whose properties each
 * wrap a private field. When a new value differs from the stored one, a setter raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name. A
 * DataContext tracking the entity depends on that order to capture original values before a change
 * and to find the columns to update.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IFaceGprsCommand")]
	public class IFaceGprsCommand : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every PropertyChanging
		/// event, so no allocation happens per change, but listeners cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IFaceGprsCommandID;
		
		private string _SerialNumber;
		
		private int _CommandId;
		
		private string _Command;
		
		private string _Status;
		
		private System.Nullable<System.DateTime> _InsertDate;

		public IFaceGprsCommand()
		{
		}
		
		/// <summary>
		/// The database assigns this key on insert, and AutoSync.OnInsert makes the DataContext
		/// copy the generated value back into the field once the insert is submitted, so on a new
		/// object it stays zero until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IFaceGprsCommandID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IFaceGprsCommandID
		{
			get
			{
				return this._IFaceGprsCommandID;
			}
			set
			{
				// This equality guard means reassigning the current value raises no events and
				// leaves the entity unmodified; every setter in this class repeats it.
				if ((this._IFaceGprsCommandID != value))
				{
					this.SendPropertyChanging();
					this._IFaceGprsCommandID = value;
					this.SendPropertyChanged("IFaceGprsCommandID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, but the setter itself accepts null and does
		/// no check against the 32-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				if ((this._SerialNumber != value))
				{
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommandId", DbType="Int NOT NULL")]
		public int CommandId
		{
			get
			{
				return this._CommandId;
			}
			set
			{
				if ((this._CommandId != value))
				{
					this.SendPropertyChanging();
					this._CommandId = value;
					this.SendPropertyChanged("CommandId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Command", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string Command
		{
			get
			{
				return this._Command;
			}
			set
			{
				if ((this._Command != value))
				{
					this.SendPropertyChanging();
					this._Command = value;
					this.SendPropertyChanged("Command");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InsertDate
		{
			get
			{
				return this._InsertDate;
			}
			set
			{
				if ((this._InsertDate != value))
				{
					this.SendPropertyChanging();
					this._InsertDate = value;
					this.SendPropertyChanged("InsertDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
