using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
	/// <summary>
	/// The slot columns the alarm-times screen reads and edits: one row per slot of a device,
	/// numbered by ListNumber, with its start and end time ("HH:mm") and whether it is active.
	/// </summary>
	public partial class Alarm
	{
		private int _ListNumber;

		private string _StartTime;

		private string _EndTime;

		private bool _Active;

		[Column(Storage="_ListNumber", DbType="Int NOT NULL")]
		public int ListNumber
		{
			get { return this._ListNumber; }
			set
			{
				if ((this._ListNumber != value))
				{
					this.SendPropertyChanging();
					this._ListNumber = value;
					this.SendPropertyChanged("ListNumber");
				}
			}
		}

		[Column(Storage="_StartTime", DbType="NVarChar(5)")]
		public string StartTime
		{
			get { return this._StartTime; }
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}

		[Column(Storage="_EndTime", DbType="NVarChar(5)")]
		public string EndTime
		{
			get { return this._EndTime; }
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}

		[Column(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get { return this._Active; }
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
	}
}
