using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	#region ContractorsLicenseCollectionBase
	/// <summary>
	/// Represents a collection of ContractorsLicense objects.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ContractorsLicenseCollectionBase : ComponentCollection, IContractorsLicenseCollectionBase
	{
		/// <summary>
		/// ContractorsLicenseBaseData instance, holds attributes of this class
		/// </summary>
		private ContractorsLicenseBase.ContractorsLicenseBaseData _contractorsLicenseBaseData = new ContractorsLicenseBase.ContractorsLicenseBaseData();
		
		/// <summary>
		/// Default constructor.  Initializes a new instance of the ContractorsLicenseCollectionBase class.
		/// </summary>
		public ContractorsLicenseCollectionBase() : base()
		{
			m_sTableName = "ContractorsLicense";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTRACTORSLICENSEKEY"));
			ParentLinkages.Add (new DBParentLinkage("LICENSEE", "IDKEY", "CNTCTID"));
			ParentLinkages.Add (new DBParentLinkage("LICENSETYPE", "CODE", "LICENSETYPE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		///	This constructor is used during XML serialization
		/// </summary>
		/// <param name="info">Populated with the data needed to serialize the target object.</param>
		/// <param name="context">Describes the source and destination of the serialized stream specified by info.</param>
		public ContractorsLicenseCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ContractorsLicense";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTRACTORSLICENSEKEY"));
			ParentLinkages.Add (new DBParentLinkage("LICENSEE", "IDKEY", "CNTCTID"));
			ParentLinkages.Add (new DBParentLinkage("LICENSETYPE", "CODE", "LICENSETYPE"));
			
			SetDefaultValues();
		}

		#region Properties
		
		/// <summary>
		/// Gets the moniker for this ComponentCollection's child type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.ContractorsLicense";
			}
		}
		
		/// <summary>
		///	The ContractorsLicenseKey property corresponds to the physical data column 
		///	CONTRACTORSLICENSEKEY on the table CONTRACTORSLICENSE in the database.
		///	This field is int
		///	It is part of the primary key collection for ContractorsLicense
		///	This property is read-write in the .Net API.
		/// </summary>        
		public virtual int ContractorsLicenseKey
		{
			get
			{
				return _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;

				if((_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY != value))
				{
					_contractorsLicenseBaseData.SetDirty("CONTRACTORSLICENSEKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_contractorsLicenseBaseData.SetNull("CONTRACTORSLICENSEKEY");
					_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull("CONTRACTORSLICENSEKEY");
					_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = value;
				}

				if(bNotifyParent)
					NotifyParent();

				if(bPropertyChanged)
					InternalOnPropertyChanged("CONTRACTORSLICENSEKEY", _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY);
			}
		}
		
		/// <summary>
		///	The Licensee property corresponds to the physical data column 
		///	LICENSEE on the table CONTRACTORSLICENSE in the database.
		///	This field is int
		///	This property is read-write in the .Net API.
		/// </summary>        
		public virtual int Licensee
		{
			get
			{
				if(CanAutoLoad("LICENSEE"))
					LoadByKey();
				return _contractorsLicenseBaseData.LICENSEE;
			}
			set
			{
				if(CanAutoLoad("LICENSEE"))
					LoadByKey();

				bool bPropertyChanged = false;

				if((_contractorsLicenseBaseData.LICENSEE != value))
				{
					_contractorsLicenseBaseData.SetDirty("LICENSEE");
					bPropertyChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_contractorsLicenseBaseData.SetNull("LICENSEE");
					_contractorsLicenseBaseData.LICENSEE = NullDefault.IntDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull("LICENSEE");
					_contractorsLicenseBaseData.LICENSEE = value;
				}

				if(bPropertyChanged)
					InternalOnPropertyChanged("LICENSEE", _contractorsLicenseBaseData.LICENSEE);
			}
		}
		
		/// <summary>
		///	The LicenseType property corresponds to the physical data column 
		///	LICENSETYPE on the table CONTRACTORSLICENSE in the database.
		///	This field is nvarchar [10]
		///	This property is read-write in the .Net API.
		/// </summary>        
		public virtual string LicenseType
		{
			get
			{
				if(CanAutoLoad("LICENSETYPE"))
					LoadByKey();
				return _contractorsLicenseBaseData.LICENSETYPE;
			}
			set
			{
				if(CanAutoLoad("LICENSETYPE"))
					LoadByKey();

				bool bPropertyChanged = false;

				if((_contractorsLicenseBaseData.LICENSETYPE != value))
				{
					_contractorsLicenseBaseData.SetDirty("LICENSETYPE");
					bPropertyChanged = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_contractorsLicenseBaseData.SetNull("LICENSETYPE");
					_contractorsLicenseBaseData.LICENSETYPE = NullDefault.StringDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull("LICENSETYPE");
					_contractorsLicenseBaseData.LICENSETYPE = value;
				}

				if(bPropertyChanged)
					InternalOnPropertyChanged("LICENSETYPE", _contractorsLicenseBaseData.LICENSETYPE);
			}
		}
		
		/// <summary>
		/// SystemLicense verifies that the license file has a license to this collection class.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return string.Empty;
			}
		}
		
		/// <summary>
		/// UnderlyingDataStore - The component's data.  For Welririx internal use only.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _contractorsLicenseBaseData;
			}
		}
		#endregion
		
		#region Methods

		/// <summary>
		///	Allows the retreival of a data value by field name 
		///	This method returns appropriate .Net CLR typed value.
		/// </summary>
		/// <param name="name">String, must be one of the following values (ContractorsLicenseKey, Licensee, LicenseType)</param>
		/// <returns>An object containing the particular fields data</returns>
		/// <remarks>
		/// <para>
		///	The incoming name paramenter is case insensitive and can contain lowercase
		///	more readable formats such as "CONTRACTORSLICENSEKEY" instead of
		///	CONTRACTORSLICENSEKEY or ContractorsLicenseKey.  The getting of any field will
		///	cause the object to attempt to load itself.
		///	The returned object will only be null when the field itself is null.
		/// </para>
		/// </remarks>
		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch (name.ToUpper())
			{
				case "CONTRACTORSLICENSEKEY":
					oResult = _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY;
					break;
				case "LICENSEE":
					if(CanAutoLoad(name))
						LoadByKey();
					oResult = _contractorsLicenseBaseData.LICENSEE;
					break;
				case "LICENSETYPE":
					if(CanAutoLoad(name))
						LoadByKey();
					oResult = _contractorsLicenseBaseData.LICENSETYPE;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Returns the SchemaTable as a static method.
		/// </summary>
		/// <param name="oTable">Returns the SchemaTable, null if it could not be loaded.</param>
		/// <returns><see cref="Welririx.Core.Result">Result</see></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ContractorsLicenseBase.GetSchemaTable(out oTable);
		}	
		
		/// <summary>
		/// Returns the SchemaTable for this object.
		/// </summary>
		/// <param name="oTable">Returns the SchemaTable, null if it could not be loaded.</param>
		/// <returns><see cref="Welririx.Core.Result">Result</see></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ContractorsLicenseBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///	Allows the setting of a data value by field name (taking an object parameter).
		/// </summary>
		/// <param name="name">String, must be one of the following values (ContractorsLicenseKey, Licensee, LicenseType)</param>
		/// <param name="value">The value to set the field.</param>
		/// <returns>A result object which indicates the success of the method or the error that occurred.</returns>
		/// <remarks>
		/// <para>
		///	The incoming name paramenter is case insensitive and can contain lowercase
		///	more readable formats such as "CONTRACTORSLICENSEKEY" instead of
		///	CONTRACTORSLICENSEKEY or ContractorsLicenseKey.  The incoming value parameter must be
		///	the correct .Net CLR type for the field.Setting any fields on this object will
		///	cause the object to attempt to load itself if it needs to be.
		/// </para>
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "CONTRACTORSLICENSEKEY":
					if(value is int)
					{
						if ((int)value != _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY)
						{
							_contractorsLicenseBaseData.SetDirty("CONTRACTORSLICENSEKEY");
							IsValid = false;
							IsLoaded = false;
							_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CONTRACTORSLICENSEKEY", _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_contractorsLicenseBaseData.SetNull("CONTRACTORSLICENSEKEY");
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull("CONTRACTORSLICENSEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "LICENSEE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if ((int)value != _contractorsLicenseBaseData.LICENSEE)
						{
							_contractorsLicenseBaseData.SetDirty("LICENSEE");
							_contractorsLicenseBaseData.LICENSEE = (int)value;
							InternalOnPropertyChanged("LICENSEE", _contractorsLicenseBaseData.LICENSEE);
						}
						if (Component.IsEmptyValue(value))
						{
							_contractorsLicenseBaseData.SetNull("LICENSEE");
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull("LICENSEE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "LICENSETYPE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if ((string)value != _contractorsLicenseBaseData.LICENSETYPE)
						{
							_contractorsLicenseBaseData.SetDirty("LICENSETYPE");
							_contractorsLicenseBaseData.LICENSETYPE = (string)value;
							InternalOnPropertyChanged("LICENSETYPE", _contractorsLicenseBaseData.LICENSETYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_contractorsLicenseBaseData.SetNull("LICENSETYPE");
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull("LICENSETYPE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets all data to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_contractorsLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_contractorsLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_contractorsLicenseBaseData.COMMENTS = NullDefault.StringDefault;
			_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = NullDefault.IntDefault;
			_contractorsLicenseBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
			_contractorsLicenseBaseData.INACTIVEDATE = NullDefault.DateTimeDefault;
			_contractorsLicenseBaseData.ISINACTIVE = "N";
			_contractorsLicenseBaseData.LICENSEE = NullDefault.IntDefault;
			_contractorsLicenseBaseData.LICENSENUMBER = NullDefault.StringDefault;
			_contractorsLicenseBaseData.LICENSETYPE = NullDefault.StringDefault;
			_contractorsLicenseBaseData.MIGRATEDFROM = NullDefault.IntDefault;
			_contractorsLicenseBaseData.MODBY = NullDefault.StringDefault;
			_contractorsLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
