/*
 * Maps one EMPLOYEE row, keyed by the string EMPID, onto the Component base. EmployeeID,
 * GetDataValue and SetDataValue route every access to EMPID through an EmployeeData store and pass
 * any other column name to the base class. Both constructors set the table name and key column,
 * then call SetDefaultValues. GetSchemaTable builds the table description once, under a lock, and
 * shares it among all instances.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	#region Employee
	/// <summary>
	/// Represents a single row on the EMPLOYEE table: an employee of the staff module, which
	/// is not part of this library. Only what the Resources components use is here: its key,
	/// EmployeeID, by which they link to employees.
	/// </summary>
	[Serializable()]
	public class Employee : Component, IEmployee
	{
		#region Class EmployeeData
		/// <summary>
		/// Holds the row's only column; the 1 passed to the base matches the single EMPID field.
		/// </summary>
		public class EmployeeData : ComponentData<EmployeeData>
		{
			public System.String EMPID;

			public EmployeeData() : base(1)
			{
			}

			/// <summary>
			/// Upper-cases the name, so "empid" gives index 0 and any other name gives -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "EMPID" ? 0 : -1;
			}

			protected override void Copy(EmployeeData from, EmployeeData to)
			{
				to.EMPID = from.EMPID;
			}
		}
		#endregion

		private EmployeeData _employeeData = new EmployeeData();
		/// <summary>
		/// Static and built lazily, so each Employee returns the same SchemaTable object.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#region Constructors
		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		/// <summary>
		/// Repeats the default constructor's setup after the base constructor has run.
		/// </summary>
		public Employee(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "EMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Reads and writes through the virtual data methods, so overrides apply here too; the
		/// setter drops the returned Result, so a rejected value is lost without notice.
		/// </summary>
		public virtual string EmployeeID
		{
			get { return (string)GetDataValue("EMPID"); }
			set { SetDataValue("EMPID", value); }
		}

		/// <summary>
		/// An employee has no dates: it is always effective.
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
			get { return _employeeData; }
		}
		#endregion

		#region Methods
		public override object GetDataValue(string name)
		{
			if (name.ToUpper() == "EMPID")
				return _employeeData.EMPID;
			return base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			if (name.ToUpper() != "EMPID")
				return base.SetDataValue(name, value);
			// null is not a string, so assigning null fails with error 28011, while an empty
			// string "" passes this test.
			if (!(value is string))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

			// The != operator compares string contents, so a new string equal to the held ID
			// counts as unchanged and raises no event.
			if ((string)value != _employeeData.EMPID)
			{
				_employeeData.SetDirty("EMPID");
				IsValid = false;
				IsLoaded = false;
				_employeeData.EMPID = (string)value;
				NotifyParent();
				InternalOnPropertyChanged("EMPID", _employeeData.EMPID);
			}
			// Refreshed on every accepted call, whether or not the value changed.
			if (IsEmptyValue(value))
				_employeeData.SetNull("EMPID");
			else
				_employeeData.SetNotNull("EMPID");
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_employeeData.EMPID = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// The lock makes concurrent first calls build only one table; later calls find it
			// cached.
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "EMPLOYEE";
					oTable.Owner = "Resources";
					oTable.CommonID = "Employee";
					oTable.ProductFamily = "Resources";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Resources.Employee";
					oTable.TableType = TableType.Object;
					// The case-insensitive Columns dictionary lets "empid" find this entry; V
					// marks text, and the length is 12.
					oTable.Columns.Add("EMPID", new SchemaColumn { Name = "EMPID", CommonID = "EmployeeID", DataType = "V", ParentObject = oTable, Length = 12, Key = "PRIMARY" });
					oTable.PrimaryKeyColl.Add("EMPID");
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
