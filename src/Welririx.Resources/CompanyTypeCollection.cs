using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Resources
{
	#region CompanyTypeCollectionBase Class

	/// <summary>
	/// CompanyTypeCollectionBase component base class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CompanyTypeCollectionBase : ComponentCodeCollection, ICompanyTypeCollectionBase
	{
		private CompanyTypeBase.CompanyTypeBaseData _companyTypeBaseData = new CompanyTypeBase.CompanyTypeBaseData();

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyTypeCollectionBase"/> class.
		/// </summary>
		public CompanyTypeCollectionBase()
		{
			m_sTableName = "TBL307";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyTypeCollectionBase"/> class.
		/// </summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo that contains the information required to serialize the new System.ComponentModel.MarshalByValueComponent.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext that contains the source and destination of the serialized stream associated with the new System.ComponentModel.MarshalByValueComponent.</param>
		public CompanyTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TBL307";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
			this.SetDefaultValues();
		}
		#endregion
		#region Component Methods
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.CompanyType";
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the Code property.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return this._companyTypeBaseData.CODE;
			}
			set
			{
				bool _bComponentChanging = false;
				bool _bPropertyChanged = false;

				if( this._companyTypeBaseData.CODE != value )
				{
					this._companyTypeBaseData.SetDirty("CODE");
					_bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					_bComponentChanging = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._companyTypeBaseData.SetNull("CODE");
					this._companyTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._companyTypeBaseData.SetNotNull("CODE");
					this._companyTypeBaseData.CODE = value;
				}

				// Call Notify Parent
				if (_bComponentChanging == true)
				{
					this.NotifyParent();
				}
				// Call Property Changed
				if (_bPropertyChanged == true)
				{
					this.InternalOnPropertyChanged("CODE", this._companyTypeBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Gets the system license.
		/// </summary>
		/// <value>The system license.</value>
		public override string SystemLicense
		{
			get { return "";}
		}

		/// <summary>
		/// Gets the underlying data store that the component uses to update the database.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Data)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._companyTypeBaseData; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Gets the value for the specified member.
		/// </summary>
		/// <param name="name">Name of the member.</param>
		public override object GetDataValue(string name)
		{
			object _oReturnValue = null;

			switch (name.ToUpper())
			{
				case "CODE":
				{
					_oReturnValue = this._companyTypeBaseData.CODE;
					break;
				}
				default:
				{
					_oReturnValue = base.GetDataValue(name);
					break;
				}
			}

			return _oReturnValue;
		}

		/// <summary>
		/// Sets the table schema information in the DataTable.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CompanyTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The schema table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CompanyTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value for the specified member.
		/// </summary>
		/// <param name="name">Name of the member.</param>
		/// <param name="value">The value being set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result _oReturnValue = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":
				{
					if (value is string) 
					{ 
						if ((string)value != this._companyTypeBaseData.CODE)
						{
							this._companyTypeBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._companyTypeBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", this._companyTypeBaseData.CODE);
						}

						if (Component.IsEmptyValue(value))
						{
							this._companyTypeBaseData.SetNull("CODE");
						}
						else
						{									
							this._companyTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						_oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				}
				default:
				{
					_oReturnValue = base.SetDataValue(name, value);
					break;
				}
			}

			return _oReturnValue;
		}

		/// <summary>
		/// Sets the default values for the data properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._companyTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._companyTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._companyTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._companyTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._companyTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._companyTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._companyTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._companyTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion


	#region CompanyTypeCollection Class

	/// <summary>
	/// CompanyTypeCollection component collection class.
	/// </summary>
	[Serializable]
	public class CompanyTypeCollection : CompanyTypeCollectionBase, ICompanyTypeCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyTypeCollection"/> class.
		/// </summary>
		public CompanyTypeCollection()
		{
			m_sTableName = "TBL307";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CompanyTypeCollection"/> class.
		/// </summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo that contains the information required to serialize the new System.ComponentModel.MarshalByValueComponent.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext that contains the source and destination of the serialized stream associated with the new System.ComponentModel.MarshalByValueComponent.</param>
		public CompanyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "TBL307";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
		}
		#endregion
		#region Component Methods
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.CompanyType";
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the Code property.
		/// </summary>
		public string Code
		{
			get
			{
				return (string)this.GetDataValue("CODE");
			}
			set
			{
				this.SetDataValue("CODE", value);
			}
		}
		#endregion
	}
	#endregion
}
