/*
 * Maps one row of the TBL309 code table onto the ComponentCode base through an InsuranceTypeData
 * store of eight columns. Rather than handling each column by hand, GetDataValue and SetDataValue
 * look up a public field of InsuranceTypeData named after the upper-cased column name, and they
 * pass any name without such a field to the base class. Both constructors call Init and point the
 * base's _componentCodeData at the same store before SetDefaultValues resets every column.
 * GetSchemaTable builds the eight-column description once and caches it statically;
 * GetTheSchemaTable hands it to AppendParentClassColumnsToSchema.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	#region InsuranceType
	/// <summary>
	/// Represents a single row on the TBL309 code table: a type of insurance policy.
	/// Only what ContractorInsurance uses is here: the code, and the dates that make
	/// it effective.
	/// </summary>
	[Serializable()]
	public class InsuranceType : ComponentCode, IInsuranceType
	{
		#region Class InsuranceTypeData
		public class InsuranceTypeData : ComponentCodeData<InsuranceTypeData>, IComponentCodeData
		{
			/// <summary>
			/// Sorted by name; a column's position here is its index, and the eight entries match
			/// the 8 passed to the base.
			/// </summary>
			private static readonly string[] m_sColumns = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };

			public InsuranceTypeData() : base(8)
			{
			}

			/// <summary>
			/// Gives "CODE" 2 and "descript" 3, since the name is upper-cased first; an unknown
			/// name gives -1 from Array.IndexOf.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(m_sColumns, name.ToUpper());
			}

			protected override void Copy(InsuranceTypeData from, InsuranceTypeData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			/// <summary>
			/// Each explicit member forwards to the base member of the same name, so access through
			/// IComponentCodeData reaches the same values as direct access.
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM { get => base.ADDDTTM; set => base.ADDDTTM = value; }
			string IComponentCodeData.ADDBY { get => base.ADDBY; set => base.ADDBY = value; }
			string IComponentCodeData.MODBY { get => base.MODBY; set => base.MODBY = value; }
			DateTime IComponentCodeData.MODDTTM { get => base.MODDTTM; set => base.MODDTTM = value; }
			DateTime IComponentCodeData.EFFDATE { get => base.EFFDATE; set => base.EFFDATE = value; }
			DateTime IComponentCodeData.EXPDATE { get => base.EXPDATE; set => base.EXPDATE = value; }
			string IComponentCodeData.CODE { get => base.CODE; set => base.CODE = value; }
			string IComponentCodeData.DESCRIPT { get => base.DESCRIPT; set => base.DESCRIPT = value; }
		}
		#endregion

		private InsuranceTypeData _insuranceTypeData = new InsuranceTypeData();
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#region Constructors
		public InsuranceType()
		{
			Init("TBL309", "InsuranceType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// The base's _componentCodeData and _insuranceTypeData then refer to one store, so
			// both classes read and write the same values.
			_componentCodeData = _insuranceTypeData;
			SetDefaultValues();
		}

		public InsuranceType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("TBL309", "InsuranceType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _insuranceTypeData;
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// True if EffectiveDate and ExpireDate span the current date.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// A default date on either side sets no limit on that side. Only the date parts
				// are compared, so an EXPDATE of today is still effective, while one of yesterday
				// is not.
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date);
			}
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _insuranceTypeData; }
		}
		#endregion

		#region Methods
		public override object GetDataValue(string name)
		{
			// Upper-casing makes "descript" find the DESCRIPT field; a name with no matching
			// public field goes to the base class unchanged.
			FieldInfo oField = typeof(InsuranceTypeData).GetField(name.ToUpper());
			if (oField == null)
				return base.GetDataValue(name);
			// Reading CODE never calls LoadByKey; reading any other column calls it first whenever
			// CanAutoLoad(name) is true.
			if (oField.Name != "CODE" && CanAutoLoad(name))
				LoadByKey();
			return oField.GetValue(_insuranceTypeData);
		}

		public override Result SetDataValue(string name, object value)
		{
			FieldInfo oField = typeof(InsuranceTypeData).GetField(name.ToUpper());
			if (oField == null)
				return base.SetDataValue(name, value);
			// IsInstanceOfType is false for null, so null fails here even for a string field, as
			// does the string "today" for a DateTime field; both return error 28011.
			if (!oField.FieldType.IsInstanceOfType(value))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, oField.FieldType.FullName, Convert.ToString(value)));
			bool bCode = oField.Name == "CODE";
			// Called before the comparison and the write, so the old value is read only after any
			// load has happened.
			if (!bCode && CanAutoLoad(name))
				LoadByKey();

			// The static Equals compares boxed values by content, so writing the DateTime already
			// held counts as unchanged.
			if (!Equals(value, oField.GetValue(_insuranceTypeData)))
			{
				_insuranceTypeData.SetDirty(oField.Name);
				// Only a change of CODE clears IsValid and IsLoaded and notifies the parent; other
				// columns are only marked dirty and announced.
				if (bCode)
				{
					IsValid = false;
					IsLoaded = false;
				}
				oField.SetValue(_insuranceTypeData, value);
				if (bCode)
					NotifyParent();
				InternalOnPropertyChanged(oField.Name, value);
			}
			// Refreshed even when the value did not change, so the null flag tracks the latest
			// accepted value.
			if (IsEmptyValue(value))
				_insuranceTypeData.SetNull(oField.Name);
			else
				_insuranceTypeData.SetNotNull(oField.Name);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_insuranceTypeData.ADDBY = NullDefault.StringDefault;
			_insuranceTypeData.ADDDTTM = NullDefault.DateTimeDefault;
			_insuranceTypeData.CODE = NullDefault.StringDefault;
			_insuranceTypeData.DESCRIPT = NullDefault.StringDefault;
			_insuranceTypeData.EFFDATE = NullDefault.DateTimeDefault;
			_insuranceTypeData.EXPDATE = NullDefault.DateTimeDefault;
			_insuranceTypeData.MODBY = NullDefault.StringDefault;
			_insuranceTypeData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Lazy build under the lock, so concurrent first callers share one table.
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "TBL309";
					oTable.Owner = "Resources";
					oTable.CommonID = "InsuranceType";
					oTable.ProductFamily = "Resources";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Resources.InsuranceType";
					oTable.TableType = TableType.CodeTable;
					oTable.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", ParentObject = oTable, Length = 30 });
					// The GETDATE() default is only recorded in the schema; SetDefaultValues still
					// sets ADDDTTM to NullDefault.DateTimeDefault.
					oTable.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", ParentObject = oTable, DefaultValue = "GETDATE()" });
					// CODE is the only primary-key column, text of length 10.
					oTable.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", ParentObject = oTable, Length = 10, Key = "PRIMARY" });
					oTable.Columns.Add("DESCRIPT", new SchemaColumn { Name = "DESCRIPT", CommonID = "Description", DataType = "V", ParentObject = oTable, Length = 300 });
					oTable.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = oTable });
					oTable.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = oTable });
					oTable.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", ParentObject = oTable, Length = 30 });
					oTable.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", ParentObject = oTable });
					oTable.PrimaryKeyColl.Add("CODE");
					m_SchemaTable = oTable;
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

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
