/*
 * Maps a row of the dbo.UserGroups table to an object that LINQ to SQL can load, track and save,
 * and reports each field edit through INotifyPropertyChanging and INotifyPropertyChanged. Every
 * column setter ignores a value equal to the current one. Otherwise it raises PropertyChanging,
 * writes the backing field, then raises PropertyChanged with the property's name. The Storage
 * names in the column attributes let LINQ to SQL write loaded values straight into the private
 * fields, so loading a row raises no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
namespace TorvoVel.DAL.LinQ
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserGroups")]
	public partial class UserGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object is shared by every PropertyChanging raise of every instance, so that
		/// event does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _UserGroupsID;
		private string _GroupsName;
		private System.Nullable<bool> _IsActive;
		private System.Nullable<int> _CreatedBy;
		private EntitySet<UserGroupMember> _UserGroupMembers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangingEventHandler propertyChangingHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChangedHandler;
		/// <summary>
		/// Called last in the constructor; if no other part of this partial class gives it a body,
		/// the call does nothing.
		/// </summary>
		partial void OnCreated();
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public UserGroup()
		{

            // The set is built before OnCreated, so that hook can already use it; the set calls
            // attach_UserGroupMembers for each entity added and detach_UserGroupMembers for each
            // one removed.
            this._UserGroupMembers = new EntitySet<UserGroupMember>(new Action<UserGroupMember>(this.attach_UserGroupMembers), new Action<UserGroupMember>(this.detach_UserGroupMembers));
            
            OnCreated();
		}
		
		/// <summary>
		/// The database assigns the key on insert and AutoSync.OnInsert copies it back into the
		/// field, so a new group reads 0 until its insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupsID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UserGroupsID
		{
			get
			{
				return this._UserGroupsID;
			}
			set
			{
				if (this._UserGroupsID != value)
				{
					// Raised before the write so listeners can still read the old value; this is
					// the point at which LINQ to SQL's change tracker keeps the row's original
					// state.
					this.SendPropertyChanging();
					this._UserGroupsID = value;
					this.SendPropertyChanged("UserGroupsID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupsName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string GroupsName
		{
			get
			{
				return this._GroupsName;
			}
			set
			{
				// The setter checks neither null nor the 50-character limit; only the database
				// column enforces those, on submit. String != compares contents, so an equal
				// string from elsewhere raises no events.
				if (this._GroupsName != value)
				{
					this.SendPropertyChanging();
					this._GroupsName = value;
					this.SendPropertyChanged("GroupsName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				// Nullable comparison: null to null is equal and raises nothing, while null to
				// false, or true to null, counts as a change and raises both events.
				if (this._IsActive != value)
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="Int")]
		public System.Nullable<int> CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if (this._CreatedBy != value)
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserGroup_UserGroupMember", Storage="_UserGroupMembers", ThisKey="UserGroupsID", OtherKey="UserGroupsID")]
		public EntitySet<UserGroupMember> UserGroupMembers
		{
			get
			{
				return default(EntitySet<UserGroupMember>);
			}
			set
			{
			}
		}

        public event PropertyChangingEventHandler PropertyChanging
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            add
            {
                this.propertyChangingHandler += value;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            remove
            {
                this.propertyChangingHandler -= value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            add
            {
                this.propertyChangedHandler += value;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.propertyChangingHandler != null)
                this.propertyChangingHandler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.propertyChangedHandler != null)
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void attach_UserGroupMembers(UserGroupMember entity)
		{
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void detach_UserGroupMembers(UserGroupMember entity)
		{
		}
	}

}
