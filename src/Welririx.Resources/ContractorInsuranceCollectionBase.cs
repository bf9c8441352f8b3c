#region Using Directives

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Resources;

#endregion

namespace Welririx.Resources
{
    /// <summary>
    /// Generated base class for ContractorInsuranceCollection.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ContractorInsuranceCollectionBase : ComponentCollection, IContractorInsuranceCollectionBase
	{ 
		private ContractorInsuranceBase.ContractorInsuranceBaseData _contractorInsuranceBaseData = new ContractorInsuranceBase.ContractorInsuranceBaseData();

            
        #region Constructors

		public ContractorInsuranceCollectionBase() : base()
		{
			m_sTableName = "ContractorInsurance";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTRACTORINSURANCEKEY"));
			ParentLinkages.Add(new DBParentLinkage("INSURED","IDKEY","CNTCTID"));
			ParentLinkages.Add(new DBParentLinkage("POLICYTYPE","CODE","TBL309"));
			SetDefaultValues();
		}
		
		public ContractorInsuranceCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ContractorInsurance";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTRACTORINSURANCEKEY"));
			ParentLinkages.Add(new DBParentLinkage("INSURED","IDKEY","CNTCTID"));
			ParentLinkages.Add(new DBParentLinkage("POLICYTYPE","CODE","TBL309"));
			SetDefaultValues();
		}                     

		#endregion	// Constructors

		#region Virtual Properties

		protected override string ChildMoniker
		{		
			get
			{
				return "Welririx.Resources.ContractorInsurance";
			}
		}

		public virtual int ContractorInsuranceKey
        {
            get
            { 
                return _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY; 
            }
            set
            { 
				bool                    notifyParent        = false;
				bool                    isChanged           = false;
				
                if (_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY != value) 
				{
					_contractorInsuranceBaseData.SetDirty("CONTRACTORINSURANCEKEY");
					isChanged = true;
					IsValid = false; 
					IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_contractorInsuranceBaseData.SetNull("CONTRACTORINSURANCEKEY");
					_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = NullDefault.IntDefault;
				}
				else
				{
					_contractorInsuranceBaseData.SetNotNull("CONTRACTORINSURANCEKEY");
					_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = value;
				}

				if(notifyParent)
					NotifyParent();
				if(isChanged)
					InternalOnPropertyChanged("CONTRACTORINSURANCEKEY", _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY); 
            }
        }
        
		public virtual int Insured
        {
            get
            { 
				
				if(CanAutoLoad("INSURED"))
					LoadByKey();
                return _contractorInsuranceBaseData.INSURED; 
            }
            set
            { 
				
				if(CanAutoLoad("INSURED"))
					LoadByKey();
				bool                    isChanged       = false;
				
				if (_contractorInsuranceBaseData.INSURED != value)
				{
					_contractorInsuranceBaseData.SetDirty("INSURED");
					isChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_contractorInsuranceBaseData.SetNull("INSURED");
					_contractorInsuranceBaseData.INSURED = NullDefault.IntDefault;
				}
				else
				{
					_contractorInsuranceBaseData.SetNotNull("INSURED");
					_contractorInsuranceBaseData.INSURED = value;
				}

				if(isChanged)
					InternalOnPropertyChanged("INSURED", _contractorInsuranceBaseData.INSURED);
            }
        }
        
		public virtual string PolicyType
        {
            get
            { 
				
				if(CanAutoLoad("POLICYTYPE"))
					LoadByKey();
                return _contractorInsuranceBaseData.POLICYTYPE; 
            }
            set
            { 
				
				if(CanAutoLoad("POLICYTYPE"))
					LoadByKey();
				bool                    isChanged       = false;
				
				if (_contractorInsuranceBaseData.POLICYTYPE != value)
				{
					_contractorInsuranceBaseData.SetDirty("POLICYTYPE");
					isChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_contractorInsuranceBaseData.SetNull("POLICYTYPE");
					_contractorInsuranceBaseData.POLICYTYPE = NullDefault.StringDefault;
				}
				else
				{
					_contractorInsuranceBaseData.SetNotNull("POLICYTYPE");
					_contractorInsuranceBaseData.POLICYTYPE = value;
				}

				if(isChanged)
					InternalOnPropertyChanged("POLICYTYPE", _contractorInsuranceBaseData.POLICYTYPE);
            }
        }
        
		public virtual string ReceivedBy
        {
            get
            { 
				
				if(CanAutoLoad("RECEIVEDBY"))
					LoadByKey();
                return _contractorInsuranceBaseData.RECEIVEDBY; 
            }
            set
            { 
				
				if(CanAutoLoad("RECEIVEDBY"))
					LoadByKey();
				bool                    isChanged       = false;
				
				if (_contractorInsuranceBaseData.RECEIVEDBY != value)
				{
					_contractorInsuranceBaseData.SetDirty("RECEIVEDBY");
					isChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_contractorInsuranceBaseData.SetNull("RECEIVEDBY");
					_contractorInsuranceBaseData.RECEIVEDBY = NullDefault.StringDefault;
				}
				else
				{
					_contractorInsuranceBaseData.SetNotNull("RECEIVEDBY");
					_contractorInsuranceBaseData.RECEIVEDBY = value;
				}

				if(isChanged)
					InternalOnPropertyChanged("RECEIVEDBY", _contractorInsuranceBaseData.RECEIVEDBY);
            }
        }
        
		public override string SystemLicense { get { return ""; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _contractorInsuranceBaseData; }
		}
		#endregion	// Virtual Properties

		#region Virtual Methods

		public override object GetDataValue(string name)
		{
			object ret = null;

			switch(name.ToUpper())
			{
				case "CONTRACTORINSURANCEKEY":
					ret = _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY;
					break;
				case "INSURED":
					if(CanAutoLoad(name))
						LoadByKey();

					ret = _contractorInsuranceBaseData.INSURED;
					break;
				case "POLICYTYPE":
					if(CanAutoLoad(name))
						LoadByKey();

					ret = _contractorInsuranceBaseData.POLICYTYPE;
					break;
				case "RECEIVEDBY":
					if(CanAutoLoad(name))
						LoadByKey();

					ret = _contractorInsuranceBaseData.RECEIVEDBY;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ContractorInsuranceBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ContractorInsuranceBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result ret = Result.Success;
			
			switch(name.ToUpper())
			{
				case "CONTRACTORINSURANCEKEY":
					if (value is int)
					{
						if ((int)value != _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY)
						{
							_contractorInsuranceBaseData.SetDirty("CONTRACTORINSURANCEKEY");
							IsValid = false;
							IsLoaded = false;
							
							_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CONTRACTORINSURANCEKEY", _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY);
						}

						if (Component.IsEmptyValue(value))
							_contractorInsuranceBaseData.SetNull("CONTRACTORINSURANCEKEY");
						else
							_contractorInsuranceBaseData.SetNotNull("CONTRACTORINSURANCEKEY");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value)}));
					}
				break;
				case "INSURED":
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _contractorInsuranceBaseData.INSURED)
						{
							_contractorInsuranceBaseData.SetDirty("INSURED");
							
							_contractorInsuranceBaseData.INSURED = (int)value;
							InternalOnPropertyChanged("INSURED", _contractorInsuranceBaseData.INSURED);
						}

						if (Component.IsEmptyValue(value))
							_contractorInsuranceBaseData.SetNull("INSURED");
						else
							_contractorInsuranceBaseData.SetNotNull("INSURED");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value)}));
					}
				break;
				case "POLICYTYPE":
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _contractorInsuranceBaseData.POLICYTYPE)
						{
							_contractorInsuranceBaseData.SetDirty("POLICYTYPE");
							
							_contractorInsuranceBaseData.POLICYTYPE = (string)value;
							InternalOnPropertyChanged("POLICYTYPE", _contractorInsuranceBaseData.POLICYTYPE);
						}

						if (Component.IsEmptyValue(value))
							_contractorInsuranceBaseData.SetNull("POLICYTYPE");
						else
							_contractorInsuranceBaseData.SetNotNull("POLICYTYPE");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				case "RECEIVEDBY":
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _contractorInsuranceBaseData.RECEIVEDBY)
						{
							_contractorInsuranceBaseData.SetDirty("RECEIVEDBY");
							
							_contractorInsuranceBaseData.RECEIVEDBY = (string)value;
							InternalOnPropertyChanged("RECEIVEDBY", _contractorInsuranceBaseData.RECEIVEDBY);
						}

						if (Component.IsEmptyValue(value))
							_contractorInsuranceBaseData.SetNull("RECEIVEDBY");
						else
							_contractorInsuranceBaseData.SetNotNull("RECEIVEDBY");
					}
					else
					{
						ret = new Result(28011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
					}
				break;
				default:
					ret = base.SetDataValue(name, value);
					break;
			}
			return ret;
		}
		
		public override void SetDefaultValues()
		{
			_contractorInsuranceBaseData.ADDBY = NullDefault.StringDefault;
			_contractorInsuranceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_contractorInsuranceBaseData.COMMENTS = NullDefault.StringDefault;
			_contractorInsuranceBaseData.COMPANY = " ";
			_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = NullDefault.IntDefault;
			_contractorInsuranceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_contractorInsuranceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_contractorInsuranceBaseData.INSURED = NullDefault.IntDefault;
			_contractorInsuranceBaseData.MIGRATEDFROM = NullDefault.IntDefault;
			_contractorInsuranceBaseData.MODBY = NullDefault.StringDefault;
			_contractorInsuranceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_contractorInsuranceBaseData.POLICYNUMBER = " ";
			_contractorInsuranceBaseData.POLICYTYPE = NullDefault.StringDefault;
			_contractorInsuranceBaseData.RECEIVEDBY = NullDefault.StringDefault;
			_contractorInsuranceBaseData.RECEIVEDDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion	// Virtual Methods
	}
}
