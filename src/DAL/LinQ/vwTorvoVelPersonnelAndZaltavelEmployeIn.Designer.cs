#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[Table(Name="dbo.vwTorvoVelPersonnelAndZaltavelEmployeIn")]
	public partial class vwTorvoVelPersonnelAndZaltavelEmployeIn
	{
		private string _NAME;

		private string _FAMILY;

		private double _EmpNo;

		private System.Nullable<double> _PersNo;

		private string _Password;

		private System.Nullable<int> _Privilege;

		private System.Nullable<int> _StatusType;

		private System.Nullable<bool> _Enabled;

		private System.Nullable<double> _SecNo;

		private string _SectionTitle;

		private System.Nullable<byte> _Acs0;

		private System.Nullable<byte> _Acs01;

		private System.Nullable<byte> _Acs02;

		private System.Nullable<byte> _Acs03;

		private System.Nullable<byte> _Acs04;

		private System.Nullable<byte> _Acs05;

		private System.Nullable<byte> _Acs06;

		private System.Nullable<byte> _Acs07;

		private System.Nullable<int> _AccessLevel;

		private System.Nullable<byte> _Acs08;

		private System.Nullable<byte> _Acs09;

		private System.Nullable<byte> _Acs10;

		private System.Nullable<byte> _Acs11;

		private System.DateTime _END_DATE;

		public vwTorvoVelPersonnelAndZaltavelEmployeIn()
		{
		}

		[Column(Storage="_NAME", DbType="NVarChar(4000)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this._NAME = value;
				}
			}
		}
		
		[Column(Storage="_FAMILY", DbType="NVarChar(4000)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
				if ((this._FAMILY != value))
				{
					this._FAMILY = value;
				}
			}
		}
		
		[Column(Storage="_EmpNo", DbType="Float NOT NULL")]
		public double EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
				if ((this._EmpNo != value))
				{
					this._EmpNo = value;
				}
			}
		}
		
		[Column(Storage="_PersNo", DbType="Float")]
		public System.Nullable<double> PersNo
		{
			get
			{
				return this._PersNo;
			}
			set
			{
				if ((this._PersNo != value))
				{
					this._PersNo = value;
				}
			}
		}
		
		[Column(Storage="_Password", DbType="NVarChar(100)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
				}
			}
		}
		
		[Column(Storage="_Privilege", DbType="Int")]
		public System.Nullable<int> Privilege
		{
			get
			{
				return this._Privilege;
			}
			set
			{
				if ((this._Privilege != value))
				{
					this._Privilege = value;
				}
			}
		}
		
		[Column(Storage="_StatusType", DbType="Int")]
		public System.Nullable<int> StatusType
		{
			get
			{
				return this._StatusType;
			}
			set
			{
				if ((this._StatusType != value))
				{
					this._StatusType = value;
				}
			}
		}
		
		[Column(Storage="_Enabled", DbType="Bit")]
		public System.Nullable<bool> Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this._Enabled = value;
				}
			}
		}
		
		[Column(Storage="_SecNo", DbType="Float")]
		public System.Nullable<double> SecNo
		{
			get
			{
				return this._SecNo;
			}
			set
			{
				if ((this._SecNo != value))
				{
					this._SecNo = value;
				}
			}
		}
		
		[Column(Storage="_SectionTitle", DbType="NVarChar(4000)")]
		public string SectionTitle
		{
			get
			{
				return this._SectionTitle;
			}
			set
			{
				if ((this._SectionTitle != value))
				{
					this._SectionTitle = value;
				}
			}
		}
		
		[Column(Storage="_Acs0", DbType="TinyInt")]
		public System.Nullable<byte> Acs0
		{
			get
			{
				return this._Acs0;
			}
			set
			{
				if ((this._Acs0 != value))
				{
					this._Acs0 = value;
				}
			}
		}
		
		[Column(Storage="_Acs01", DbType="TinyInt")]
		public System.Nullable<byte> Acs01
		{
			get
			{
				return this._Acs01;
			}
			set
			{
				if ((this._Acs01 != value))
				{
					this._Acs01 = value;
				}
			}
		}
		
		[Column(Storage="_Acs02", DbType="TinyInt")]
		public System.Nullable<byte> Acs02
		{
			get
			{
				return this._Acs02;
			}
			set
			{
				if ((this._Acs02 != value))
				{
					this._Acs02 = value;
				}
			}
		}
		
		[Column(Storage="_Acs03", DbType="TinyInt")]
		public System.Nullable<byte> Acs03
		{
			get
			{
				return this._Acs03;
			}
			set
			{
				if ((this._Acs03 != value))
				{
					this._Acs03 = value;
				}
			}
		}
		
		[Column(Storage="_Acs04", DbType="TinyInt")]
		public System.Nullable<byte> Acs04
		{
			get
			{
				return this._Acs04;
			}
			set
			{
				if ((this._Acs04 != value))
				{
					this._Acs04 = value;
				}
			}
		}
		
		[Column(Storage="_Acs05", DbType="TinyInt")]
		public System.Nullable<byte> Acs05
		{
			get
			{
				return this._Acs05;
			}
			set
			{
				if ((this._Acs05 != value))
				{
					this._Acs05 = value;
				}
			}
		}
		
		[Column(Storage="_Acs06", DbType="TinyInt")]
		public System.Nullable<byte> Acs06
		{
			get
			{
				return this._Acs06;
			}
			set
			{
				if ((this._Acs06 != value))
				{
					this._Acs06 = value;
				}
			}
		}
		
		[Column(Storage="_Acs07", DbType="TinyInt")]
		public System.Nullable<byte> Acs07
		{
			get
			{
				return this._Acs07;
			}
			set
			{
				if ((this._Acs07 != value))
				{
					this._Acs07 = value;
				}
			}
		}
		
		[Column(Storage="_AccessLevel", DbType="Int")]
		public System.Nullable<int> AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				if ((this._AccessLevel != value))
				{
					this._AccessLevel = value;
				}
			}
		}
		
		[Column(Storage="_Acs08", DbType="TinyInt")]
		public System.Nullable<byte> Acs08
		{
			get
			{
				return this._Acs08;
			}
			set
			{
				if ((this._Acs08 != value))
				{
					this._Acs08 = value;
				}
			}
		}
		
		[Column(Storage="_Acs09", DbType="TinyInt")]
		public System.Nullable<byte> Acs09
		{
			get
			{
				return this._Acs09;
			}
			set
			{
				if ((this._Acs09 != value))
				{
					this._Acs09 = value;
				}
			}
		}
		
		[Column(Storage="_Acs10", DbType="TinyInt")]
		public System.Nullable<byte> Acs10
		{
			get
			{
				return this._Acs10;
			}
			set
			{
				if ((this._Acs10 != value))
				{
					this._Acs10 = value;
				}
			}
		}
		
		[Column(Storage="_Acs11", DbType="TinyInt")]
		public System.Nullable<byte> Acs11
		{
			get
			{
				return this._Acs11;
			}
			set
			{
				if ((this._Acs11 != value))
				{
					this._Acs11 = value;
				}
			}
		}
		
		[Column(Storage="_END_DATE", DbType="DateTime NOT NULL")]
		public System.DateTime END_DATE
		{
			get
			{
				return this._END_DATE;
			}
			set
			{
				if ((this._END_DATE != value))
				{
					this._END_DATE = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
