using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Properties;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
  public class LicensedRelationshipCollectionBase : ComponentCollection, ILicensedRelationshipCollectionBase
  {
    private LicensedRelationshipBase.LicensedRelationshipBaseData _licensedRelationshipBaseData = new LicensedRelationshipBase.LicensedRelationshipBaseData();

    public LicensedRelationshipCollectionBase()
    {
      m_sTableName = "LicensedRelationship";
      KeyColumns.Add(new DBRef(m_sTableName, "LICENSEDRELATIONSHIPKEY"));
      ParentLinkages.Add(new DBParentLinkage("LICENSEE","IDKEY","CNTCTID"));
      ParentLinkages.Add(new DBParentLinkage("LICENSEPROVIDEDFOR","IDKEY","CNTCTID"));
      SetDefaultValues();
    }
    
    public LicensedRelationshipCollectionBase(SerializationInfo info, StreamingContext context):base (info, context)
    {
      m_sTableName = "LicensedRelationship";
      KeyColumns.Add(new DBRef(m_sTableName, "LICENSEDRELATIONSHIPKEY"));
      ParentLinkages.Add(new DBParentLinkage("LICENSEE","IDKEY","CNTCTID"));
      ParentLinkages.Add(new DBParentLinkage("LICENSEPROVIDEDFOR","IDKEY","CNTCTID"));
      SetDefaultValues();
    }

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.Resources.LicensedRelationship";
      }
    }

    /// <exclude />
    public virtual int LicensedRelationshipKey
    {

      get
      {
        return _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY;
      }
      set
      {

        bool bParentChanged = false;
        bool bInternalChange = false;

        if ( _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY != value )
        {

          _licensedRelationshipBaseData.SetDirty("LICENSEDRELATIONSHIPKEY");
          bInternalChange = true;
          IsValid = false;
          IsLoaded = false;
          bParentChanged = true;
        }
        
        if ( Component.IsEmptyValue(value)) 
        {
          _licensedRelationshipBaseData.SetNull("LICENSEDRELATIONSHIPKEY");
          _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = NullDefault.IntDefault;
        }
        else
        {
          _licensedRelationshipBaseData.SetNotNull("LICENSEDRELATIONSHIPKEY");
          _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = value;
        }
        
        if (bParentChanged) { NotifyParent(); }
        if (bInternalChange) { InternalOnPropertyChanged("LICENSEDRELATIONSHIPKEY", _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY); }
      }
    }
    
    
    /// <exclude />
    public virtual int Licensee
    {

      get
      {
        if ( CanAutoLoad("LICENSEE")) LoadByKey();
        return _licensedRelationshipBaseData.LICENSEE;
      }
      set
      {
        if ( CanAutoLoad("LICENSEE")) LoadByKey();

        bool bInternalChange = false;

        if ( _licensedRelationshipBaseData.LICENSEE != value )
        {

          _licensedRelationshipBaseData.SetDirty("LICENSEE");
          bInternalChange = true;
        }
        
        if ( Component.IsEmptyValue(value)) 
        {
          _licensedRelationshipBaseData.SetNull("LICENSEE");
          _licensedRelationshipBaseData.LICENSEE = NullDefault.IntDefault;
        }
        else
        {
          _licensedRelationshipBaseData.SetNotNull("LICENSEE");
          _licensedRelationshipBaseData.LICENSEE = value;
        }
        
        if (bInternalChange) { InternalOnPropertyChanged("LICENSEE", _licensedRelationshipBaseData.LICENSEE); }
      }
    }
    
    
    /// <exclude />
    public virtual int LicenseProvidedFor
    {

      get
      {
        if ( CanAutoLoad("LICENSEPROVIDEDFOR")) LoadByKey();
        return _licensedRelationshipBaseData.LICENSEPROVIDEDFOR;
      }
      set
      {
        if ( CanAutoLoad("LICENSEPROVIDEDFOR")) LoadByKey();

        bool bInternalChange = false;

        if ( _licensedRelationshipBaseData.LICENSEPROVIDEDFOR != value )
        {

          _licensedRelationshipBaseData.SetDirty("LICENSEPROVIDEDFOR");
          bInternalChange = true;
        }
        
        if ( Component.IsEmptyValue(value)) 
        {
          _licensedRelationshipBaseData.SetNull("LICENSEPROVIDEDFOR");
          _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = NullDefault.IntDefault;
        }
        else
        {
          _licensedRelationshipBaseData.SetNotNull("LICENSEPROVIDEDFOR");
          _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = value;
        }
        
        if (bInternalChange) { InternalOnPropertyChanged("LICENSEPROVIDEDFOR", _licensedRelationshipBaseData.LICENSEPROVIDEDFOR); }
      }
    }
    
    /// <exclude />
    public override string SystemLicense
    {
      get { return ""; }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _licensedRelationshipBaseData; }
    }

    public override object GetDataValue(string name)
    {
        object data = null;
        switch (name.ToUpper())
        {
			      case "LICENSEDRELATIONSHIPKEY":
              data = _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY;
              break;
			      case "LICENSEE":
              if ( CanAutoLoad(name)) LoadByKey();
              data = _licensedRelationshipBaseData.LICENSEE;
              break;
			      case "LICENSEPROVIDEDFOR":
              if ( CanAutoLoad(name)) LoadByKey();
              data = _licensedRelationshipBaseData.LICENSEPROVIDEDFOR;
              break;
          default:
            data = base.GetDataValue(name);
            break;
        }
        return data;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return LicensedRelationshipBase.GetSchemaTable(out oTable);
    } // GetSchemaTable

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return GetSchemaTable(out oTable);
    }
   
    public override Result SetDataValue ( string name, object value )
    {
      Result setResult = Result.Success;

      switch (name.ToUpper())
      {
			  case "LICENSEDRELATIONSHIPKEY":
          if ( value is int)
          {
            if (((int)value) != _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY)
            {
              _licensedRelationshipBaseData.SetDirty("LICENSEDRELATIONSHIPKEY");
              IsValid = false;
      		    IsLoaded = false;
              _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("LICENSEDRELATIONSHIPKEY", _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY);
              
            }
            if ( Component.IsEmptyValue(value) )
              _licensedRelationshipBaseData.SetNull("LICENSEDRELATIONSHIPKEY");
            else
              _licensedRelationshipBaseData.SetNotNull("LICENSEDRELATIONSHIPKEY");
          }
          else
          {
            setResult = new Result(28011 , ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{ name, "System.Int32" ,System.Convert.ToString(value)}));
          }
          break;
  			  case "LICENSEE":
          if (CanAutoLoad(name)) LoadByKey();
          if ( value is int)
          {
            if (((int)value) != _licensedRelationshipBaseData.LICENSEE)
            {
              _licensedRelationshipBaseData.SetDirty("LICENSEE");
              _licensedRelationshipBaseData.LICENSEE = (int)value;
              InternalOnPropertyChanged("LICENSEE", _licensedRelationshipBaseData.LICENSEE);
              
            }
            if ( Component.IsEmptyValue(value) )
              _licensedRelationshipBaseData.SetNull("LICENSEE");
            else
              _licensedRelationshipBaseData.SetNotNull("LICENSEE");
          }
          else
          {
            setResult = new Result(28011 , ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{ name, "System.Int32" ,System.Convert.ToString(value)}));
          }
          break;
  			  case "LICENSEPROVIDEDFOR":
          if (CanAutoLoad(name)) LoadByKey();
          if ( value is int)
          {
            if (((int)value) != _licensedRelationshipBaseData.LICENSEPROVIDEDFOR)
            {
              _licensedRelationshipBaseData.SetDirty("LICENSEPROVIDEDFOR");
              _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = (int)value;
              InternalOnPropertyChanged("LICENSEPROVIDEDFOR", _licensedRelationshipBaseData.LICENSEPROVIDEDFOR);
              
            }
            if ( Component.IsEmptyValue(value) )
              _licensedRelationshipBaseData.SetNull("LICENSEPROVIDEDFOR");
            else
              _licensedRelationshipBaseData.SetNotNull("LICENSEPROVIDEDFOR");
          }
          else
          {
            setResult = new Result(28011 , ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{ name, "System.Int32" ,System.Convert.ToString(value)}));
          }
          break;
        default:
          setResult = base.SetDataValue(name,value);
          break;
        } // switch
      return setResult;
    }

    #region AppServerConversion
    public override void SetDefaultValues()
    {
      _licensedRelationshipBaseData.ADDBY = NullDefault.StringDefault;
      _licensedRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _licensedRelationshipBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _licensedRelationshipBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = NullDefault.IntDefault;
      _licensedRelationshipBaseData.LICENSEE = NullDefault.IntDefault;
      _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = NullDefault.IntDefault;
      _licensedRelationshipBaseData.MIGRATEDFROM = NullDefault.IntDefault;
      _licensedRelationshipBaseData.MODBY = NullDefault.StringDefault;
      _licensedRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }

    #endregion AppServerConversion
  }
}
