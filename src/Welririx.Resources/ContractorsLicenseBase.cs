#region Using Directives

using Welririx.Core.Business;
using Welririx.Core.Data;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core;
using System.CodeDom.Compiler; 
using Welririx.Core.Attributes;
#endregion

namespace Welririx.Resources
{
    #region Class ContractorsLicenseBase

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ContractorsLicenseBase : Welririx.Core.Business.Component, IContractorsLicenseBase
	{
		#region Class ContractorsLicenseBaseData

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ContractorsLicenseBaseData : Welririx.Core.Business.ComponentData<ContractorsLicenseBaseData>
		{ 
			#region Public Variables

			public System.String ADDBY; 
			public System.DateTime ADDDTTM; 
			public System.String COMMENTS; 
			public System.String COMMENTS_SEARCH; 
			public System.Int32 CONTRACTORSLICENSEKEY; 
			public System.DateTime EXPIREDATE; 
			public System.DateTime INACTIVEDATE; 
			public System.String ISINACTIVE; 
			public System.Int32 LICENSEE; 
			public System.String LICENSENUMBER; 
			public System.String LICENSETYPE; 
			public System.Int32 MIGRATEDFROM; 
			public System.String MODBY; 
			public System.DateTime MODDTTM; 
			#endregion


			public ContractorsLicenseBaseData( ) : base(14)
			{
			}

			
			#region Public Functions

			public override int GetColumnIndex( string name)
			{
				int iRet = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iRet = 0;
						break;
					case "ADDDTTM":
						iRet = 1;
						break;
					case "COMMENTS":
						iRet = 2;
						break;
					case "COMMENTS_SEARCH":
						iRet = 3;
						break;
					case "CONTRACTORSLICENSEKEY":
						iRet = 4;
						break;
					case "EXPIREDATE":
						iRet = 5;
						break;
					case "INACTIVEDATE":
						iRet = 6;
						break;
					case "ISINACTIVE":
						iRet = 7;
						break;
					case "LICENSEE":
						iRet = 8;
						break;
					case "LICENSENUMBER":
						iRet = 9;
						break;
					case "LICENSETYPE":
						iRet = 10;
						break;
					case "MIGRATEDFROM":
						iRet = 11;
						break;
					case "MODBY":
						iRet = 12;
						break;
					case "MODDTTM":
						iRet = 13;
						break;
				}
				return iRet;
			}

			protected override void Copy(ContractorsLicenseBaseData from , ContractorsLicenseBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONTRACTORSLICENSEKEY = from.CONTRACTORSLICENSEKEY;
				to.EXPIREDATE = from.EXPIREDATE;
				to.INACTIVEDATE = from.INACTIVEDATE;
				to.ISINACTIVE = from.ISINACTIVE;
				to.LICENSEE = from.LICENSEE;
				to.LICENSENUMBER = from.LICENSENUMBER;
				to.LICENSETYPE = from.LICENSETYPE;
				to.MIGRATEDFROM = from.MIGRATEDFROM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				
			}
			#endregion
		} 
		#endregion
		private ContractorsLicenseBaseData _contractorsLicenseBaseData = new ContractorsLicenseBaseData();

		#region Constructors

		public ContractorsLicenseBase()
		{
			m_sTableName = "ContractorsLicense";
			KeyColumns.Add( new DBRef( m_sTableName, "CONTRACTORSLICENSEKEY" ) );
			ParentLinkages.Add( new DBParentLinkage("LICENSEE", "IDKEY", "CNTCTID"));
			ParentLinkages.Add( new DBParentLinkage("LICENSETYPE", "CODE", "LICENSETYPE"));
			SetDefaultValues();
		}

		public ContractorsLicenseBase(SerializationInfo info , StreamingContext context) : base(info , context)
		{
			m_sTableName = "ContractorsLicense";
			KeyColumns.Add( new DBRef( m_sTableName, "CONTRACTORSLICENSEKEY" ) );
			ParentLinkages.Add( new DBParentLinkage("LICENSEE", "IDKEY", "CNTCTID"));
			ParentLinkages.Add( new DBParentLinkage("LICENSETYPE", "CODE", "LICENSETYPE"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties


		public virtual string Comments
		{
			get 
			{
				if( CanAutoLoad( "COMMENTS" ) ) 
				LoadByKey();
				return _contractorsLicenseBaseData.COMMENTS;
			}
			
			set 
			{
				if( CanAutoLoad( "COMMENTS" ) ) 
				LoadByKey();
				bool changed = false;
				if( _contractorsLicenseBaseData.COMMENTS != value )
				{
					_contractorsLicenseBaseData.SetDirty( "COMMENTS" );
					changed = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "COMMENTS" );
					_contractorsLicenseBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "COMMENTS" );
					_contractorsLicenseBaseData.COMMENTS = value;
				}
				if( changed )
					InternalOnPropertyChanged( "COMMENTS" , _contractorsLicenseBaseData.COMMENTS);
			}
		}
		public virtual int ContractorsLicenseKey
		{
			get 
			{
				return _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY;
			}
			
			set 
			{
				bool parentNotify = false, changed = false;
				if( _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY != value )
				{
					_contractorsLicenseBaseData.SetDirty( "CONTRACTORSLICENSEKEY" );
					changed = true;
					IsValid = false;
					IsLoaded = false;
					parentNotify = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "CONTRACTORSLICENSEKEY" );
					_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "CONTRACTORSLICENSEKEY" );
					_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = value;
				}
				if( parentNotify )
					NotifyParent( );
				if( changed )
					InternalOnPropertyChanged( "CONTRACTORSLICENSEKEY" , _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY);
			}
		}

		public virtual System.DateTime ExpireDate
		{
			get 
			{
				if( CanAutoLoad( "EXPIREDATE" ) ) 
				LoadByKey();
				return _contractorsLicenseBaseData.EXPIREDATE;
			}
			
			set 
			{
				if( CanAutoLoad( "EXPIREDATE" ) ) 
				LoadByKey();
				bool changed = false;
				if( _contractorsLicenseBaseData.EXPIREDATE != value )
				{
					_contractorsLicenseBaseData.SetDirty( "EXPIREDATE" );
					changed = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "EXPIREDATE" );
					_contractorsLicenseBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "EXPIREDATE" );
					_contractorsLicenseBaseData.EXPIREDATE = value;
				}
				if( changed )
					InternalOnPropertyChanged( "EXPIREDATE" , _contractorsLicenseBaseData.EXPIREDATE);
			}
		}

		public virtual System.DateTime InactiveDate
		{
			get 
			{
				if( CanAutoLoad( "INACTIVEDATE" ) ) 
				LoadByKey();
				return _contractorsLicenseBaseData.INACTIVEDATE;
			}
			
			set 
			{
				if( CanAutoLoad( "INACTIVEDATE" ) ) 
				LoadByKey();
				bool changed = false;
				if( _contractorsLicenseBaseData.INACTIVEDATE != value )
				{
					_contractorsLicenseBaseData.SetDirty( "INACTIVEDATE" );
					changed = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "INACTIVEDATE" );
					_contractorsLicenseBaseData.INACTIVEDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "INACTIVEDATE" );
					_contractorsLicenseBaseData.INACTIVEDATE = value;
				}
				if( changed )
					InternalOnPropertyChanged( "INACTIVEDATE" , _contractorsLicenseBaseData.INACTIVEDATE);
			}
		}

		public virtual bool IsInactive
		{
			get 
			{
				if( CanAutoLoad( "ISINACTIVE" ) ) 
				LoadByKey();
				return _contractorsLicenseBaseData.ISINACTIVE == "Y";
			}
			
			set 
			{
				if( CanAutoLoad( "ISINACTIVE" ) ) 
				LoadByKey();
				bool changed = false;
				if( _contractorsLicenseBaseData.ISINACTIVE != (value ? "Y" : "N" ))
				{
					_contractorsLicenseBaseData.SetDirty( "ISINACTIVE" );
					changed = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "ISINACTIVE" );
					_contractorsLicenseBaseData.ISINACTIVE = "N";
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "ISINACTIVE" );
					_contractorsLicenseBaseData.ISINACTIVE = (value ? "Y" : "N" );
				}
				if( changed )
					InternalOnPropertyChanged( "ISINACTIVE" , _contractorsLicenseBaseData.ISINACTIVE);
			}
		}

		public virtual IContactIdentity Licensee
		{
			get 
			{
				if( CanAutoLoad( "LICENSEE" ) ) 
				LoadByKey();
                
                    Welririx.Core.Result oResult = null;
                    IComponent oChild = null;
                    if( _contractorsLicenseBaseData.LICENSEE == NullDefault.IntDefault )
                    {
                        _contractorsLicenseBaseData.LICENSEE = 1;
                        _contractorsLicenseBaseData.SetNotNull( "LICENSEE" );
                    }
    
                    oResult = base.GetChild( "Welririx.Resources.ContactIdentity", "Licensee", out oChild, true );
                    
                    if( oResult[0].Code == 30L )
                        ((IContactIdentityBase)oChild).IdentityKey = _contractorsLicenseBaseData.LICENSEE;
                    else if( oChild  != null )
                    {
                        _contractorsLicenseBaseData.LICENSEE = ((IContactIdentityBase)oChild).IdentityKey;
                        InternalOnPropertyChanged( "LICENSEE" , _contractorsLicenseBaseData.LICENSEE);
                    }

                    return (IContactIdentity)(oChild);
			}
			
			set 
			{
				if( CanAutoLoad( "LICENSEE" ) ) 
				LoadByKey();
				bool changed = false;
				if( value == null && _contractorsLicenseBaseData.LICENSEE != NullDefault.IntDefault ||
				    (value != null && _contractorsLicenseBaseData.LICENSEE != value.IdentityKey)  )
				{
					_contractorsLicenseBaseData.SetDirty( "LICENSEE" );
					changed = true;
				}
				if( value == null || value.IdentityKey == 0 )
				{
                    base.RemoveChild("Welririx.Resources.ContactIdentity", "Licensee" );
                    _contractorsLicenseBaseData.LICENSEE = 1;
				}
				else
				{
                    base.SetChild( "Welririx.Resources.ContactIdentity", "Licensee", value );
					_contractorsLicenseBaseData.LICENSEE = value.IdentityKey;
				}
				_contractorsLicenseBaseData.SetNotNull( "LICENSEE" );
				if( changed )
					InternalOnPropertyChanged( "LICENSEE" , _contractorsLicenseBaseData.LICENSEE);
			}
		}

		public virtual string LicenseNumber
		{
			get 
			{
				if( CanAutoLoad( "LICENSENUMBER" ) ) 
				LoadByKey();
				return _contractorsLicenseBaseData.LICENSENUMBER;
			}
			
			set 
			{
				if( CanAutoLoad( "LICENSENUMBER" ) ) 
				LoadByKey();
				bool changed = false;
				if( _contractorsLicenseBaseData.LICENSENUMBER != value )
				{
					_contractorsLicenseBaseData.SetDirty( "LICENSENUMBER" );
					changed = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "LICENSENUMBER" );
					_contractorsLicenseBaseData.LICENSENUMBER = NullDefault.StringDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "LICENSENUMBER" );
					_contractorsLicenseBaseData.LICENSENUMBER = value;
				}
				if( changed )
					InternalOnPropertyChanged( "LICENSENUMBER" , _contractorsLicenseBaseData.LICENSENUMBER);
			}
		}

		public virtual IContractorLicenseType LicenseType
		{
			get 
			{
				if( CanAutoLoad( "LICENSETYPE" ) ) 
				LoadByKey();
                
                    Welririx.Core.Result oResult = null;
                    IComponent oChild = null;
                    if( _contractorsLicenseBaseData.LICENSETYPE == NullDefault.StringDefault )
                    {
                        _contractorsLicenseBaseData.LICENSETYPE = " ";
                        _contractorsLicenseBaseData.SetNotNull( "LICENSETYPE" );
                    }
    
                    oResult = base.GetChild( "Welririx.Resources.ContractorLicenseType", "LicenseType", out oChild, true );
                    
                    if( oResult[0].Code == 30L )
                        ((IComponentCode)((IContractorLicenseType)oChild)).Code = _contractorsLicenseBaseData.LICENSETYPE;
                    else if( oChild  != null )
                    {
                        _contractorsLicenseBaseData.LICENSETYPE = ((IComponentCode)((IContractorLicenseType)oChild)).Code;
                        InternalOnPropertyChanged( "LICENSETYPE" , _contractorsLicenseBaseData.LICENSETYPE);
                    }

                    return (IContractorLicenseType)(oChild);
			}
			
			set 
			{
				if( CanAutoLoad( "LICENSETYPE" ) ) 
				LoadByKey();
				bool changed = false;
				if( value == null && _contractorsLicenseBaseData.LICENSETYPE != NullDefault.StringDefault ||
				    (value != null && _contractorsLicenseBaseData.LICENSETYPE != ((IComponentCode)value).Code)  )
				{
					_contractorsLicenseBaseData.SetDirty( "LICENSETYPE" );
					changed = true;
				}
				if( value == null || ((IComponentCode)value).Code == "")
				{
                    base.RemoveChild("Welririx.Resources.ContractorLicenseType", "LicenseType" );
                    _contractorsLicenseBaseData.LICENSETYPE = " ";
				}
				else
				{
                    base.SetChild( "Welririx.Resources.ContractorLicenseType", "LicenseType", (IComponent)value );
					_contractorsLicenseBaseData.LICENSETYPE = ((IComponentCode)value).Code;
				}
				_contractorsLicenseBaseData.SetNotNull( "LICENSETYPE" );
				if( changed )
					InternalOnPropertyChanged( "LICENSETYPE" , _contractorsLicenseBaseData.LICENSETYPE);
			}
		}

		public virtual int MigratedFrom
		{
			get 
			{
				if( CanAutoLoad( "MIGRATEDFROM" ) ) 
				LoadByKey();
				return _contractorsLicenseBaseData.MIGRATEDFROM;
			}
			
			set 
			{
				if( CanAutoLoad( "MIGRATEDFROM" ) ) 
				LoadByKey();
				bool changed = false;
				if( _contractorsLicenseBaseData.MIGRATEDFROM != value )
				{
					_contractorsLicenseBaseData.SetDirty( "MIGRATEDFROM" );
					changed = true;
				}
				if( IsEmptyValue( value ) )
				{
					_contractorsLicenseBaseData.SetNull( "MIGRATEDFROM" );
					_contractorsLicenseBaseData.MIGRATEDFROM = NullDefault.IntDefault;
				}
				else
				{
					_contractorsLicenseBaseData.SetNotNull( "MIGRATEDFROM" );
					_contractorsLicenseBaseData.MIGRATEDFROM = value;
				}
				if( changed )
					InternalOnPropertyChanged( "MIGRATEDFROM" , _contractorsLicenseBaseData.MIGRATEDFROM);
			}
		}
		#endregion
		
		#region BusinessAPI Overridden Property Accessors

		public override bool IsEffective
		{
			get
			{
				return ( ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date );
			}
		}

        public override string SystemLicense
        {
            get 
            {
                return "" ;
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return _contractorsLicenseBaseData ;
            }
        }
		#endregion

		#region Abstract Functions


		protected override Welririx.Core.Result CheckAllRequired()
		{ 
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();

            IsInactive = IsInactive;

			if( Licensee != null )
				childResult = Licensee.CheckRequiredIDs();
			if( Licensee.IsNullRec || IsNull("LICENSEE") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add( 
					new Welririx.Core.Result(
						4439001L,
						Welririx.Core.ResultSeverity.ErrorDisplayOnly,
						LoadLocalString( "Component_ErrorRequired", new string[] { "Licensee", "ContractorsLicense"} )
						)
					);
			}

			if( LicenseType != null )
				childResult = ((IComponent)(LicenseType)).CheckRequiredIDs();
			if( ((IComponent)(LicenseType)).IsNullRec || IsNull("LICENSETYPE") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add( 
					new Welririx.Core.Result(
						4439003L,
						Welririx.Core.ResultSeverity.ErrorDisplayOnly,
						LoadLocalString( "Component_ErrorRequired", new string[] { "LicenseType", "ContractorsLicense"} )
						)
					);
			}

			return result;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;
			
			result = base.CheckChildrenInDatabase();
			
			if( Licensee != null )
			{
				childResult = Licensee.CheckInDatabase();
				if( !childResult.IsSuccess )
				{
					result = result.Add( 
						new Welririx.Core.Result(
							4439002L,
							Welririx.Core.ResultSeverity.ErrorDisplayOnly,
							LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "Licensee"} )
							)
						);
    				result = result.Add(childResult);
				}
				// Special logic for effective-dated objects to page a user to make a valid object choice
                // But only if the user made a change to the FK name
				else if( IsDirty("LICENSEE") && !Licensee.IsEffective && Licensee.IsLoaded)
				{
					result = result.Add( 
						new Welririx.Core.Result(
							2029L,
							Welririx.Core.ResultSeverity.ErrorDisplayOnly,
							LoadLocalString( "Component_ErrorNotEffective", new string[] { "Licensee"} )
							)
						);
				}
                else
                    Licensee = Licensee;
			}

			if( LicenseType != null )
			{
				childResult = ((IComponent)(LicenseType)).CheckInDatabase();
				if( !childResult.IsSuccess )
				{
					result = result.Add( 
						new Welririx.Core.Result(
							4439004L,
							Welririx.Core.ResultSeverity.ErrorDisplayOnly,
							LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "LicenseType"} )
							)
						);
    				result = result.Add(childResult);
				}
				// Special logic for effective-dated objects to page a user to make a valid object choice
                // But only if the user made a change to the FK name
				else if( IsDirty("LICENSETYPE") && !((IComponent)(LicenseType)).IsEffective && ((IReadOnlyComponent)(LicenseType)).IsLoaded)
				{
					result = result.Add( 
						new Welririx.Core.Result(
							2029L,
							Welririx.Core.ResultSeverity.ErrorDisplayOnly,
							LoadLocalString( "Component_ErrorNotEffective", new string[] { "LicenseType"} )
							)
						);
				}
                else
                    LicenseType = LicenseType;
			}

			return result;
		}
		public override object GetDataValue(string name)
		{
			object retObject=null;
            switch( name.ToUpper() )
            {
				case "ADDBY":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.ADDBY;
					break;
				
				case "ADDDTTM":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.ADDDTTM;
					break;
				
				case "COMMENTS":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.COMMENTS;
					break;
				
				case "COMMENTS_SEARCH":
					retObject = _contractorsLicenseBaseData.COMMENTS_SEARCH;
					break;
				
				case "CONTRACTORSLICENSEKEY":
					retObject = _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY;
					break;
				
				case "EXPIREDATE":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.EXPIREDATE;
					break;
				
				case "INACTIVEDATE":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.INACTIVEDATE;
					break;
				
				case "ISINACTIVE":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.ISINACTIVE;
					break;
				
				case "LICENSEE":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.LICENSEE;
					break;
				
				case "LICENSENUMBER":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.LICENSENUMBER;
					break;
				
				case "LICENSETYPE":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.LICENSETYPE;
					break;
				
				case "MIGRATEDFROM":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.MIGRATEDFROM;
					break;
				
				case "MODBY":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.MODBY;
					break;
				
				case "MODDTTM":
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					retObject = _contractorsLicenseBaseData.MODDTTM;
					break;
				
                default:
					retObject =  base.GetDataValue(name); 
                    break;
                
            }
			return retObject;
		}

		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("CONTRACTORSLICENSE_LICENSEE1"))
			{
				CRelation contractorslicense_licensee = new CRelation();
					contractorslicense_licensee.Name = "CONTRACTORSLICENSE_LICENSEE";
					contractorslicense_licensee.FromProdFamAndTable = "Resources.ContractorsLicense";
					contractorslicense_licensee.FromKey = "LICENSEE";
					contractorslicense_licensee.ToProdFamAndTable = "Resources.CNTCTID";
					contractorslicense_licensee.ToKey = "IDKEY";
					contractorslicense_licensee.CommonID = "ContractorLicenses";
				oFKRelationships.Add("CONTRACTORSLICENSE_LICENSEE1", contractorslicense_licensee);
			}
			if (!oFKRelationships.ContainsKey("CONTRACTORSLICENSE_LICENSETYPE1"))
			{
				CRelation contractorslicense_licensetype = new CRelation();
					contractorslicense_licensetype.Name = "CONTRACTORSLICENSE_LICENSETYPE";
					contractorslicense_licensetype.FromProdFamAndTable = "Resources.ContractorsLicense";
					contractorslicense_licensetype.FromKey = "LICENSETYPE";
					contractorslicense_licensetype.ToProdFamAndTable = "Resources.LICENSETYPE";
					contractorslicense_licensetype.ToKey = "CODE";
					contractorslicense_licensetype.CommonID = "ContractorsLicenses";
				oFKRelationships.Add("CONTRACTORSLICENSE_LICENSETYPE1", contractorslicense_licensetype);
			}
			return result;
		}

		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if ( m_SchemaTable == null )
			{
				lock (m_SchemaTableSync)
				{
					if ( m_SchemaTable == null )
					{
					    oTable = new SchemaTable( );
					    oTable.Name = "ContractorsLicense";
					    oTable.Owner = "Resources";
					    oTable.CommonID = "ContractorsLicense";
					    oTable.ProductFamily = "Resources";
					    oTable.HasNullRec = true;
					    oTable.Moniker = "Welririx.Resources.ContractorsLicense";
					    oTable.TableType = TableType.Object;


					    SchemaColumn addedByColumn = new SchemaColumn(); 
					    addedByColumn.Name = "ADDBY"; 
					    addedByColumn.CommonID="AddedBy"; 
					    addedByColumn.DataType = "V"; 
					    addedByColumn.ParentObject = oTable; 
					    addedByColumn.Length = 30; 
					    addedByColumn.UseSearchOrder = 0; 
					    addedByColumn.ShowSearchOrder = 0; 
					    addedByColumn.DefaultValue = @""; 
					    addedByColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("ADDBY", addedByColumn);

					    SchemaColumn addedDateTimeColumn = new SchemaColumn(); 
					    addedDateTimeColumn.Name = "ADDDTTM"; 
					    addedDateTimeColumn.CommonID="AddedDateTime"; 
					    addedDateTimeColumn.DataType = "T"; 
					    addedDateTimeColumn.ParentObject = oTable; 
					    addedDateTimeColumn.Length = 0; 
					    addedDateTimeColumn.UseSearchOrder = 0; 
					    addedDateTimeColumn.ShowSearchOrder = 0; 
					    addedDateTimeColumn.DefaultValue = @"GETDATE()"; 
					    addedDateTimeColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("ADDDTTM", addedDateTimeColumn);

					    SchemaColumn commentsColumn = new SchemaColumn(); 
					    commentsColumn.Name = "COMMENTS"; 
					    commentsColumn.CommonID="Comments"; 
					    commentsColumn.DataType = "L"; 
					    commentsColumn.ParentObject = oTable; 
					    commentsColumn.Length = 0; 
					    commentsColumn.UseSearchOrder = 0; 
					    commentsColumn.ShowSearchOrder = 0; 
					    commentsColumn.DefaultValue = @""; 
					    commentsColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("COMMENTS", commentsColumn);

					    SchemaColumn commentsSearchColumn = new SchemaColumn(); 
					    commentsSearchColumn.Name = "COMMENTS_SEARCH"; 
					    commentsSearchColumn.CommonID=""; 
					    commentsSearchColumn.DataType = "V"; 
					    commentsSearchColumn.ParentObject = oTable; 
					    commentsSearchColumn.Length = 2000; 
					    commentsSearchColumn.UseSearchOrder = 0; 
					    commentsSearchColumn.ShowSearchOrder = 0; 
					    commentsSearchColumn.DefaultValue = @""; 
					    commentsSearchColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("COMMENTS_SEARCH", commentsSearchColumn);

					    SchemaColumn contractorsLicenseKeyColumn = new SchemaColumn(); 
					    contractorsLicenseKeyColumn.Name = "CONTRACTORSLICENSEKEY"; 
					    contractorsLicenseKeyColumn.CommonID="ContractorsLicenseKey"; 
					    contractorsLicenseKeyColumn.DataType = "I"; 
					    contractorsLicenseKeyColumn.ParentObject = oTable; 
					    contractorsLicenseKeyColumn.Length = 0; 
					    contractorsLicenseKeyColumn.UseSearchOrder = 0; 
					    contractorsLicenseKeyColumn.ShowSearchOrder = 0; 
					    contractorsLicenseKeyColumn.DefaultValue = @""; 
					    contractorsLicenseKeyColumn.HasCheckConstraint = false; 
					    contractorsLicenseKeyColumn.Key = "PRIMARY"; 
					    contractorsLicenseKeyColumn.RefTable = "ZEQ_ContractorsLicense"; 
					    oTable.PrimaryKeyColl.Add("CONTRACTORSLICENSEKEY"); 
					    oTable.Columns.Add("CONTRACTORSLICENSEKEY", contractorsLicenseKeyColumn);

					    SchemaColumn expireDateColumn = new SchemaColumn(); 
					    expireDateColumn.Name = "EXPIREDATE"; 
					    expireDateColumn.CommonID="ExpireDate"; 
					    expireDateColumn.DataType = "T"; 
					    expireDateColumn.ParentObject = oTable; 
					    expireDateColumn.Length = 0; 
					    expireDateColumn.UseSearchOrder = 0; 
					    expireDateColumn.ShowSearchOrder = 0; 
					    expireDateColumn.DefaultValue = @""; 
					    expireDateColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("EXPIREDATE", expireDateColumn);

					    SchemaColumn inactiveDateColumn = new SchemaColumn(); 
					    inactiveDateColumn.Name = "INACTIVEDATE"; 
					    inactiveDateColumn.CommonID="InactiveDate"; 
					    inactiveDateColumn.DataType = "T"; 
					    inactiveDateColumn.ParentObject = oTable; 
					    inactiveDateColumn.Length = 0; 
					    inactiveDateColumn.UseSearchOrder = 0; 
					    inactiveDateColumn.ShowSearchOrder = 0; 
					    inactiveDateColumn.DefaultValue = @""; 
					    inactiveDateColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("INACTIVEDATE", inactiveDateColumn);

					    SchemaColumn isInactiveColumn = new SchemaColumn(); 
					    isInactiveColumn.Name = "ISINACTIVE"; 
					    isInactiveColumn.CommonID="IsInactive"; 
					    isInactiveColumn.DataType = "V"; 
					    isInactiveColumn.ParentObject = oTable; 
					    isInactiveColumn.Length = 1; 
					    isInactiveColumn.UseSearchOrder = 0; 
					    isInactiveColumn.ShowSearchOrder = 0; 
					    isInactiveColumn.DefaultValue = @"N"; 
					    isInactiveColumn.HasCheckConstraint = true; 
					    oTable.Columns.Add("ISINACTIVE", isInactiveColumn);

					    SchemaColumn lastModifiedByColumn = new SchemaColumn(); 
					    lastModifiedByColumn.Name = "MODBY"; 
					    lastModifiedByColumn.CommonID="LastModifiedBy"; 
					    lastModifiedByColumn.DataType = "V"; 
					    lastModifiedByColumn.ParentObject = oTable; 
					    lastModifiedByColumn.Length = 30; 
					    lastModifiedByColumn.UseSearchOrder = 0; 
					    lastModifiedByColumn.ShowSearchOrder = 0; 
					    lastModifiedByColumn.DefaultValue = @""; 
					    lastModifiedByColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("MODBY", lastModifiedByColumn);

					    SchemaColumn lastModifiedDateTimeColumn = new SchemaColumn(); 
					    lastModifiedDateTimeColumn.Name = "MODDTTM"; 
					    lastModifiedDateTimeColumn.CommonID="LastModifiedDateTime"; 
					    lastModifiedDateTimeColumn.DataType = "T"; 
					    lastModifiedDateTimeColumn.ParentObject = oTable; 
					    lastModifiedDateTimeColumn.Length = 0; 
					    lastModifiedDateTimeColumn.UseSearchOrder = 0; 
					    lastModifiedDateTimeColumn.ShowSearchOrder = 0; 
					    lastModifiedDateTimeColumn.DefaultValue = @""; 
					    lastModifiedDateTimeColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("MODDTTM", lastModifiedDateTimeColumn);

					    SchemaColumn licenseeColumn = new SchemaColumn(); 
					    licenseeColumn.Name = "LICENSEE"; 
					    licenseeColumn.CommonID="Licensee"; 
					    licenseeColumn.DataType = "I"; 
					    licenseeColumn.ParentObject = oTable; 
					    licenseeColumn.Length = 0; 
					    licenseeColumn.UseSearchOrder = 0; 
					    licenseeColumn.ShowSearchOrder = 0; 
					    licenseeColumn.DefaultValue = @"1"; 
					    licenseeColumn.HasCheckConstraint = false; 
					    licenseeColumn.FKey = "Resources.CNTCTID"; 
					    licenseeColumn.FKeyAsCommonID = "Resources.ContactIdentity"; 
					    licenseeColumn.FKeyColName = "IDKEY"; 
					    oTable.Columns.Add("LICENSEE", licenseeColumn);

					    SchemaColumn licenseNumberColumn = new SchemaColumn(); 
					    licenseNumberColumn.Name = "LICENSENUMBER"; 
					    licenseNumberColumn.CommonID="LicenseNumber"; 
					    licenseNumberColumn.DataType = "V"; 
					    licenseNumberColumn.ParentObject = oTable; 
					    licenseNumberColumn.Length = 30; 
					    licenseNumberColumn.UseSearchOrder = 0; 
					    licenseNumberColumn.ShowSearchOrder = 0; 
					    licenseNumberColumn.DefaultValue = @""; 
					    licenseNumberColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("LICENSENUMBER", licenseNumberColumn);

					    SchemaColumn licenseTypeColumn = new SchemaColumn(); 
					    licenseTypeColumn.Name = "LICENSETYPE"; 
					    licenseTypeColumn.CommonID="LicenseType"; 
					    licenseTypeColumn.DataType = "V"; 
					    licenseTypeColumn.ParentObject = oTable; 
					    licenseTypeColumn.Length = 10; 
					    licenseTypeColumn.UseSearchOrder = 0; 
					    licenseTypeColumn.ShowSearchOrder = 0; 
					    licenseTypeColumn.DefaultValue = @" "; 
					    licenseTypeColumn.HasCheckConstraint = false; 
					    licenseTypeColumn.FKey = "Resources.LICENSETYPE"; 
					    licenseTypeColumn.FKeyAsCommonID = "Resources.ContractorLicenseType"; 
					    licenseTypeColumn.FKeyColName = "CODE"; 
					    oTable.Columns.Add("LICENSETYPE", licenseTypeColumn);

					    SchemaColumn migratedFromColumn = new SchemaColumn(); 
					    migratedFromColumn.Name = "MIGRATEDFROM"; 
					    migratedFromColumn.CommonID="MigratedFrom"; 
					    migratedFromColumn.DataType = "I"; 
					    migratedFromColumn.ParentObject = oTable; 
					    migratedFromColumn.Length = 0; 
					    migratedFromColumn.UseSearchOrder = 0; 
					    migratedFromColumn.ShowSearchOrder = 0; 
					    migratedFromColumn.DefaultValue = @""; 
					    migratedFromColumn.HasCheckConstraint = false; 
					    oTable.Columns.Add("MIGRATEDFROM", migratedFromColumn);
					    m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected  override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch( name.ToUpper() )
			{
				case "ADDBY":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.ADDBY)
						{
							_contractorsLicenseBaseData.SetDirty( "ADDBY" );
							_contractorsLicenseBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged( "ADDBY" , _contractorsLicenseBaseData.ADDBY);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "ADDBY" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "ADDDTTM":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.DateTime )
					{
						if((System.DateTime)value != _contractorsLicenseBaseData.ADDDTTM)
						{
							_contractorsLicenseBaseData.SetDirty( "ADDDTTM" );
							_contractorsLicenseBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "ADDDTTM" , _contractorsLicenseBaseData.ADDDTTM);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "COMMENTS":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.COMMENTS)
						{
							_contractorsLicenseBaseData.SetDirty( "COMMENTS" );
							_contractorsLicenseBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged( "COMMENTS" , _contractorsLicenseBaseData.COMMENTS);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "COMMENTS" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "COMMENTS" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "COMMENTS_SEARCH":					
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.COMMENTS_SEARCH)
						{
							_contractorsLicenseBaseData.SetDirty( "COMMENTS_SEARCH" );
							_contractorsLicenseBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged( "COMMENTS_SEARCH" , _contractorsLicenseBaseData.COMMENTS_SEARCH);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "COMMENTS_SEARCH" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "COMMENTS_SEARCH" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "CONTRACTORSLICENSEKEY":					
					if( value is System.Int32 )
					{
						if((System.Int32)value != _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY)
						{
							_contractorsLicenseBaseData.SetDirty( "CONTRACTORSLICENSEKEY" );
							IsValid = false;
							IsLoaded = false;
							_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY = (System.Int32)value;
							NotifyParent( );
							InternalOnPropertyChanged( "CONTRACTORSLICENSEKEY" , _contractorsLicenseBaseData.CONTRACTORSLICENSEKEY);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "CONTRACTORSLICENSEKEY" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "CONTRACTORSLICENSEKEY" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.Int32" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "EXPIREDATE":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.DateTime )
					{
						if((System.DateTime)value != _contractorsLicenseBaseData.EXPIREDATE)
						{
							_contractorsLicenseBaseData.SetDirty( "EXPIREDATE" );
							_contractorsLicenseBaseData.EXPIREDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "EXPIREDATE" , _contractorsLicenseBaseData.EXPIREDATE);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "EXPIREDATE" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "EXPIREDATE" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "INACTIVEDATE":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.DateTime )
					{
						if((System.DateTime)value != _contractorsLicenseBaseData.INACTIVEDATE)
						{
							_contractorsLicenseBaseData.SetDirty( "INACTIVEDATE" );
							_contractorsLicenseBaseData.INACTIVEDATE = (System.DateTime)value;
							InternalOnPropertyChanged( "INACTIVEDATE" , _contractorsLicenseBaseData.INACTIVEDATE);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "INACTIVEDATE" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "INACTIVEDATE" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "ISINACTIVE":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.ISINACTIVE)
						{
							_contractorsLicenseBaseData.SetDirty( "ISINACTIVE" );
							_contractorsLicenseBaseData.ISINACTIVE = (System.String)value;
							InternalOnPropertyChanged( "ISINACTIVE" , _contractorsLicenseBaseData.ISINACTIVE);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "ISINACTIVE" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "ISINACTIVE" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "LICENSEE":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.Int32 )
					{
						if((System.Int32)value != _contractorsLicenseBaseData.LICENSEE)
						{
							_contractorsLicenseBaseData.SetDirty( "LICENSEE" );
							_contractorsLicenseBaseData.LICENSEE = (System.Int32)value;
							InternalOnPropertyChanged( "LICENSEE" , _contractorsLicenseBaseData.LICENSEE);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "LICENSEE" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "LICENSEE" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.Int32" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "LICENSENUMBER":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.LICENSENUMBER)
						{
							_contractorsLicenseBaseData.SetDirty( "LICENSENUMBER" );
							_contractorsLicenseBaseData.LICENSENUMBER = (System.String)value;
							InternalOnPropertyChanged( "LICENSENUMBER" , _contractorsLicenseBaseData.LICENSENUMBER);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "LICENSENUMBER" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "LICENSENUMBER" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "LICENSETYPE":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.LICENSETYPE)
						{
							_contractorsLicenseBaseData.SetDirty( "LICENSETYPE" );
							_contractorsLicenseBaseData.LICENSETYPE = (System.String)value;
							InternalOnPropertyChanged( "LICENSETYPE" , _contractorsLicenseBaseData.LICENSETYPE);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "LICENSETYPE" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "LICENSETYPE" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "MIGRATEDFROM":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.Int32 )
					{
						if((System.Int32)value != _contractorsLicenseBaseData.MIGRATEDFROM)
						{
							_contractorsLicenseBaseData.SetDirty( "MIGRATEDFROM" );
							_contractorsLicenseBaseData.MIGRATEDFROM = (System.Int32)value;
							InternalOnPropertyChanged( "MIGRATEDFROM" , _contractorsLicenseBaseData.MIGRATEDFROM);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "MIGRATEDFROM" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "MIGRATEDFROM" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.Int32" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "MODBY":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.String )
					{
						if((System.String)value != _contractorsLicenseBaseData.MODBY)
						{
							_contractorsLicenseBaseData.SetDirty( "MODBY" );
							_contractorsLicenseBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged( "MODBY" , _contractorsLicenseBaseData.MODBY);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "MODBY" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "MODBY" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.String" , System.Convert.ToString(value)}) 
						);
					break;
					
				case "MODDTTM":					
					if( CanAutoLoad( name ) ) 
                    LoadByKey();
					if( value is System.DateTime )
					{
						if((System.DateTime)value != _contractorsLicenseBaseData.MODDTTM)
						{
							_contractorsLicenseBaseData.SetDirty( "MODDTTM" );
							_contractorsLicenseBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged( "MODDTTM" , _contractorsLicenseBaseData.MODDTTM);
						}
						if( IsEmptyValue( value ) )
						{
							_contractorsLicenseBaseData.SetNull( "MODDTTM" );
						}
						else
						{
							_contractorsLicenseBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
						result = new Welririx.Core.Result( 
							28011L,
							ResultSeverity.Error,
							LoadLocalString( "Component_ErrorInvalidValue", new string[] {name , "System.DateTime" , System.Convert.ToString(value)}) 
						);
					break;
					
				default:
					result = base.SetDataValue(name, value);
					break;

			}
			return result;
		}
		
		public override  void SetDefaultValues() 
		{
			_contractorsLicenseBaseData.ADDBY=NullDefault.StringDefault;
			_contractorsLicenseBaseData.ADDDTTM=NullDefault.DateTimeDefault;
			_contractorsLicenseBaseData.COMMENTS=NullDefault.StringDefault;
			_contractorsLicenseBaseData.CONTRACTORSLICENSEKEY=NullDefault.IntDefault;
			_contractorsLicenseBaseData.EXPIREDATE=NullDefault.DateTimeDefault;
			_contractorsLicenseBaseData.INACTIVEDATE=NullDefault.DateTimeDefault;
			_contractorsLicenseBaseData.ISINACTIVE="N";
			_contractorsLicenseBaseData.LICENSEE=NullDefault.IntDefault;
			_contractorsLicenseBaseData.LICENSENUMBER=NullDefault.StringDefault;
			_contractorsLicenseBaseData.LICENSETYPE=NullDefault.StringDefault;
			_contractorsLicenseBaseData.MIGRATEDFROM=NullDefault.IntDefault;
			_contractorsLicenseBaseData.MODBY=NullDefault.StringDefault;
			_contractorsLicenseBaseData.MODDTTM=NullDefault.DateTimeDefault;
			base.SetDefaultValues() ;
		}

		#endregion
	

		# region Internal Variables

		static protected SchemaTable m_SchemaTable;

		static object m_SchemaTableSync = new object( );
		#endregion
	}





    #endregion

}
