/*
 * Maps rows of the dbo.FingerprintTemplates table to FingerprintTemplate objects for LINQ to SQL.
 * Each property's ColumnAttribute names, through Storage, the private field the mapper reads and
 * writes directly, so a loaded row fills the fields without running property bodies. The row key
 * is a BigInt identity generated by the database, and EmpNo ties each template to a Personnel row
 * through the association on the Personnel property. The class is partial, so another part of it
 * may supply the OnCreated hook that the constructor calls.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;

namespace TorvoVel.DAL.LinQ
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FingerprintTemplates")]
	public partial class FingerprintTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Starts at 0 on a new object; after SubmitChanges inserts the row, AutoSync.OnInsert
		/// copies the generated identity back into this field.
		/// </summary>
		private long _FingerprintTemplateID;
		
		/// <summary>
		/// Matched against Personnel.EmpNo by the association below; the column is NOT NULL, so a
		/// plain long is used rather than a nullable one.
		/// </summary>
		private long _EmpNo;
		
		/// <summary>
		/// Nullable because the TinyInt column allows NULL; byte spans 0 to 255, the whole TinyInt
		/// range.
		/// </summary>
		private System.Nullable<byte> _FingerIndex;
		
		/// <summary>
		/// Binary wraps the VarBinary(8000) column, so one template holds at most 8000 bytes, and a
		/// null reference stands for a NULL column.
		/// </summary>
		private System.Data.Linq.Binary _TemplateData;
		
		private System.Nullable<int> _Flag;
		
		private System.Nullable<byte> _FingerprintType;
		
		/// <summary>
		/// Bounded by the NVarChar(31) column to 31 characters.
		/// </summary>
		private string _FileName;
		
		private System.Nullable<int> _Size;
		
		/// <summary>
		/// EntityRef holds the related Personnel row so LINQ to SQL can defer loading it until it
		/// is asked for.
		/// </summary>
		private EntityRef<Personnel> _Personnel;

		/// <summary>
		/// Has no body here; if no other part of the class implements it, the compiler drops the
		/// call in the constructor entirely.
		/// </summary>
		partial void OnCreated();
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public FingerprintTemplate()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements, since the database assigns the
		/// identity, and IsPrimaryKey makes it the value LINQ to SQL uses to tell rows apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerprintTemplateID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public long FingerprintTemplateID
		{
			get
			{
				return this._FingerprintTemplateID;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="BigInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public long EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerIndex", DbType="TinyInt")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public System.Nullable<byte> FingerIndex
		{
			get
			{
				return this._FingerIndex;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency WHERE clause on
		/// updates and deletes, so up to 8000 bytes of template data are not compared against the
		/// stored row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateData", DbType="VarBinary(8000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public System.Data.Linq.Binary TemplateData
		{
			get
			{
				return this._TemplateData;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flag", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public System.Nullable<int> Flag
		{
			get
			{
				return this._Flag;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerprintType", DbType="TinyInt")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public System.Nullable<byte> FingerprintType
		{
			get
			{
				return this._FingerprintType;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(31)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public System.Nullable<int> Size
		{
			get
			{
				return this._Size;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Joins this row's EmpNo to Personnel.EmpNo; IsForeignKey marks this side as the child
		/// that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_FingerprintTemplate", Storage="_Personnel", ThisKey="EmpNo", OtherKey="EmpNo", IsForeignKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public Personnel Personnel
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		protected virtual void SendPropertyChanging() { }

		/// <summary>
		/// Raises PropertyChanged with the given name only when at least one handler is attached,
		/// so with no listeners no event object is created.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
