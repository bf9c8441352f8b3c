/*
 * Maps one CNTCTID row, keyed by the integer IDKEY, onto the Component base. IdentityKey,
 * GetDataValue and SetDataValue route every access to IDKEY through a ContactIdentityData store
 * and pass any other column name to the base class. Both constructors set the table name and key
 * column, then call SetDefaultValues. GetSchemaTable builds the table description once and caches
 * it in a static field shared by all instances.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	#region ContactIdentity
	/// <summary>
	/// Represents a single row on the CNTCTID table: a contact of the contact module, which
	/// is not part of this library. Only what the Resources components use is here: its key,
	/// IdentityKey, by which they link to contacts.
	/// </summary>
	[Serializable()]
	public class ContactIdentity : Component, IContactIdentity
	{
		#region Class ContactIdentityData
		/// <summary>
		/// Holds the row's only column; the 1 passed to the base matches that single IDKEY field.
		/// </summary>
		public class ContactIdentityData : ComponentData<ContactIdentityData>
		{
			public System.Int32 IDKEY;

			public ContactIdentityData() : base(1)
			{
			}

			/// <summary>
			/// Upper-cases the name, so "idkey" and "IDKEY" both give index 0, and any other name
			/// gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "IDKEY" ? 0 : -1;
			}

			protected override void Copy(ContactIdentityData from, ContactIdentityData to)
			{
				to.IDKEY = from.IDKEY;
			}
		}
		#endregion

		private ContactIdentityData _contactIdentityData = new ContactIdentityData();
		/// <summary>
		/// Static, so every ContactIdentity shares one schema description, built on the first
		/// request while m_SchemaTableSync is held.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#region Constructors
		public ContactIdentity()
		{
			m_sTableName = "CNTCTID";
			KeyColumns.Add(new DBRef(m_sTableName, "IDKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Repeats the default constructor's setup after the base constructor has run.
		/// </summary>
		public ContactIdentity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CNTCTID";
			KeyColumns.Add(new DBRef(m_sTableName, "IDKEY"));
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Goes through the virtual GetDataValue and SetDataValue, so an override of either also
		/// governs this property; the setter discards the returned Result.
		/// </summary>
		public virtual int IdentityKey
		{
			get { return (int)GetDataValue("IDKEY"); }
			set { SetDataValue("IDKEY", value); }
		}

		/// <summary>
		/// A contact has no dates: it is always effective.
		/// </summary>
		public override bool IsEffective
		{
			get { return true; }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _contactIdentityData; }
		}
		#endregion

		#region Methods
		public override object GetDataValue(string name)
		{
			if (name.ToUpper() == "IDKEY")
				return _contactIdentityData.IDKEY;
			return base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			if (name.ToUpper() != "IDKEY")
				return base.SetDataValue(name, value);
			// Only a boxed int passes: a long, the string "2" or null returns error 28011 and
			// leaves the data unchanged.
			if (!(value is int))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

			// Setting the key already held skips the dirty mark, the IsValid and IsLoaded reset
			// and both notifications; 2 written over a held 5 goes through all of them.
			if ((int)value != _contactIdentityData.IDKEY)
			{
				_contactIdentityData.SetDirty("IDKEY");
				IsValid = false;
				IsLoaded = false;
				_contactIdentityData.IDKEY = (int)value;
				NotifyParent();
				InternalOnPropertyChanged("IDKEY", _contactIdentityData.IDKEY);
			}
			// Runs whether or not the value changed, so the null flag always follows the value
			// just passed.
			if (IsEmptyValue(value))
				_contactIdentityData.SetNull("IDKEY");
			else
				_contactIdentityData.SetNotNull("IDKEY");
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_contactIdentityData.IDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_SchemaTableSync)
			{
				// Only the first caller builds the table; later callers, on any thread, get that
				// same object.
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "CNTCTID";
					oTable.Owner = "Resources";
					oTable.CommonID = "ContactIdentity";
					oTable.ProductFamily = "Resources";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Resources.ContactIdentity";
					oTable.TableType = TableType.Object;
					oTable.Columns.Add("IDKEY", new SchemaColumn { Name = "IDKEY", CommonID = "IdentityKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
					oTable.PrimaryKeyColl.Add("IDKEY");
					m_SchemaTable = oTable;
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>
		/// Starts from the shared cached table, then passes it to AppendParentClassColumnsToSchema
		/// only if building it succeeded.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		#endregion
	}
	#endregion
}
