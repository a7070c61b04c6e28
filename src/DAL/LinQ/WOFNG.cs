/*
 * Maps rows of dbo.WOFNG to WOFNG objects for LINQ to SQL, using the same setter sequence as CARD.
 * Each setter skips equal values, calls the Changing hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged and calls the Changed hook. A row is identified by three columns
 * together: WOFNG_DEVICENO, WOFNG_CARD and GateID. None of them is database-generated, so all
 * three must be set before an insert.
 */
namespace TorvoVel.DAL.LinQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WOFNG")]
	public partial class WOFNG : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared, empty-named argument object serves every PropertyChanging event of every
		/// WOFNG, so listeners aren't told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// _WOFNG_DEVICENO, _WOFNG_CARD and _GateID form the composite key; to a DataContext, two
		/// objects with the same three values stand for the same row.
		/// </summary>
		private short _WOFNG_DEVICENO;
		
		private double _WOFNG_CARD;
		
		private System.Nullable<int> _WOFNG_PASSWORD;
		
		private System.Nullable<short> _WOFNG_INDEX;
		
		private System.Nullable<short> _WOFNG_FLAGS;
		
		private double _WOFNG_EMPNo;
		
		private int _GateID;
		
    #region Extensibility Method Definitions
    partial void OnWOFNG_DEVICENOChanging(short value);
    partial void OnWOFNG_DEVICENOChanged();
    partial void OnWOFNG_CARDChanging(double value);
    partial void OnWOFNG_CARDChanged();
    partial void OnWOFNG_PASSWORDChanging(System.Nullable<int> value);
    partial void OnWOFNG_PASSWORDChanged();
    partial void OnWOFNG_INDEXChanging(System.Nullable<short> value);
    partial void OnWOFNG_INDEXChanged();
    partial void OnWOFNG_FLAGSChanging(System.Nullable<short> value);
    partial void OnWOFNG_FLAGSChanged();
    partial void OnWOFNG_EMPNoChanging(double value);
    partial void OnWOFNG_EMPNoChanged();
    partial void OnGateIDChanging(int value);
    partial void OnGateIDChanged();
    #endregion
    
    /// <summary>
    /// Key fields start at 0, so a new object inserted without setting them uses 0 for each key
    /// column.
    /// </summary>
    public WOFNG()
    {
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_DEVICENO", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
    public short WOFNG_DEVICENO
    {
      get
      {
        return this._WOFNG_DEVICENO;
      }
      set
      {
        // LINQ to SQL rejects a changed key member on an object a DataContext already tracks when
        // changes are submitted, so a different key is only accepted on objects not yet tracked.
        if ((this._WOFNG_DEVICENO != value))
        {
          this.OnWOFNG_DEVICENOChanging(value);
          this.SendPropertyChanging();
          this._WOFNG_DEVICENO = value;
          this.SendPropertyChanged("WOFNG_DEVICENO");
          this.OnWOFNG_DEVICENOChanged();
        }
      }
    }
    
    /// <summary>
    /// The second key column is a Float mapped to double, unlike the short and int types of the
    /// other two key columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_CARD", DbType="Float NOT NULL", IsPrimaryKey=true)]
    public double WOFNG_CARD
    {
      get
      {
        return this._WOFNG_CARD;
      }
      set
      {
        if ((this._WOFNG_CARD != value))
        {
          this.OnWOFNG_CARDChanging(value);
          this.SendPropertyChanging();
          this._WOFNG_CARD = value;
          this.SendPropertyChanged("WOFNG_CARD");
          this.OnWOFNG_CARDChanged();
        }
      }
    }
    
    /// <summary>
    /// Nullable Int: null and 0 are different values, so moving between them passes the equality
    /// guard and raises both events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_PASSWORD", DbType="Int")]
    public System.Nullable<int> WOFNG_PASSWORD
    {
      get
      {
        return this._WOFNG_PASSWORD;
      }
      set
      {
        if ((this._WOFNG_PASSWORD != value))
        {
          this.OnWOFNG_PASSWORDChanging(value);
          this.SendPropertyChanging();
          this._WOFNG_PASSWORD = value;
          this.SendPropertyChanged("WOFNG_PASSWORD");
          this.OnWOFNG_PASSWORDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_INDEX", DbType="SmallInt")]
    public System.Nullable<short> WOFNG_INDEX
    {
      get
      {
        return this._WOFNG_INDEX;
      }
      set
      {
        if ((this._WOFNG_INDEX != value))
        {
          this.OnWOFNG_INDEXChanging(value);
          this.SendPropertyChanging();
          this._WOFNG_INDEX = value;
          this.SendPropertyChanged("WOFNG_INDEX");
          this.OnWOFNG_INDEXChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_FLAGS", DbType="SmallInt")]
    public System.Nullable<short> WOFNG_FLAGS
    {
      get
      {
        return this._WOFNG_FLAGS;
      }
      set
      {
        if ((this._WOFNG_FLAGS != value))
        {
          this.OnWOFNG_FLAGSChanging(value);
          this.SendPropertyChanging();
          this._WOFNG_FLAGS = value;
          this.SendPropertyChanged("WOFNG_FLAGS");
          this.OnWOFNG_FLAGSChanged();
        }
      }
    }
    
    /// <summary>
    /// WOFNG_EMPNo is NOT NULL but, unlike WOFNG_CARD, not part of the key, so it can be edited on
    /// a tracked row like any ordinary column.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_EMPNo", DbType="Float NOT NULL")]
    public double WOFNG_EMPNo
    {
      get
      {
        return this._WOFNG_EMPNo;
      }
      set
      {
        if ((this._WOFNG_EMPNo != value))
        {
          this.OnWOFNG_EMPNoChanging(value);
          this.SendPropertyChanging();
          this._WOFNG_EMPNo = value;
          this.SendPropertyChanged("WOFNG_EMPNo");
          this.OnWOFNG_EMPNoChanged();
        }
      }
    }
    
    /// <summary>
    /// GateID completes the three-column key; IsDbGenerated is not set, so the value written here
    /// is what gets inserted.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
    public int GateID
    {
      get
      {
        return this._GateID;
      }
      set
      {
        if ((this._GateID != value))
        {
          this.OnGateIDChanging(value);
          this.SendPropertyChanging();
          this._GateID = value;
          this.SendPropertyChanged("GateID");
          this.OnGateIDChanged();
        }
      }
    }

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise each handler gets this object and
		/// the shared empty-named arguments.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh argument object on each call, carrying the property name passed by the
		/// setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
