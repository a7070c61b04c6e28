#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Diagnostics;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserGroupMembers")]
	public class UserGroupMember : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserGroupMembersID;
		
		private int _UserGroupsID;
		
		private int _Users_Define_ID;
		
		private int _CreatedBy;
		
		private EntityRef<Users_Define> _Users_Define;
		
		private EntityRef<UserGroup> _UserGroup;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public UserGroupMember() {}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupMembersID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UserGroupMembersID {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._UserGroupMembersID;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._UserGroupMembersID != value)
				{
					this.SendPropertyChanging();
					this._UserGroupMembersID = value;
					this.SendPropertyChanged("UserGroupMembersID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupsID", DbType="Int NOT NULL")]
		public int UserGroupsID {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._UserGroupsID;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._UserGroupsID != value)
				{
					this.SendPropertyChanging();
					this._UserGroupsID = value;
					this.SendPropertyChanged("UserGroupsID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Users_Define_ID", DbType="Int NOT NULL")]
		public int Users_Define_ID {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._Users_Define_ID;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._Users_Define_ID != value)
				{
					this.SendPropertyChanging();
					this._Users_Define_ID = value;
					this.SendPropertyChanged("Users_Define_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="Int NOT NULL")]
		public int CreatedBy {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._CreatedBy;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._CreatedBy != value)
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Users_Define_UserGroupMember", Storage="_Users_Define", ThisKey="Users_Define_ID", OtherKey="Users_Define_ID", IsForeignKey=true)]
		public Users_Define Users_Define {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserGroup_UserGroupMember", Storage="_UserGroup", ThisKey="UserGroupsID", OtherKey="UserGroupsID", IsForeignKey=true)]
		public UserGroup UserGroup {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangingEventHandler propertyChangingHandler;
		public event PropertyChangingEventHandler PropertyChanging {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add {
				this.propertyChangingHandler += value;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
				this.propertyChangingHandler -= value;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler propertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add {
				this.propertyChangedHandler += value;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
				this.propertyChangedHandler -= value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging() {
			if (this.propertyChangingHandler != null)
				this.propertyChangingHandler(this, emptyChangingEventArgs);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName) {
			if (this.propertyChangedHandler != null)
				this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
#pragma warning restore 1591
