/*
 * Maps one row of the ContractorInsurance table onto an object. The typed properties and the
 * name-based GetDataValue and SetDataValue all read and write one ContractorInsuranceBaseData
 * holder, marking columns dirty or null and raising change events as they go. Most reads first
 * call LoadByKey when CanAutoLoad allows it, so values come from the store on demand; the primary
 * key never triggers a load. Three columns are foreign keys that surface as child components
 * (Insured, PolicyType, ReceivedBy), kept in step with the stored key through GetChild, SetChild
 * and RemoveChild. Validation runs through CheckAllRequired and CheckChildrenInDatabase, and the
 * column layout comes from a schema table built once and shared by all instances.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Principal;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
  /// <summary>
  /// Abstract row component for ContractorInsurance. Its constructors register the table name, the
  /// key column and the parent linkages before defaults are applied. GetTheSchemaTable reaches the
  /// shared schema through ContractorInsurance.GetSchemaTable.
  /// </summary>
  [ GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
public abstract class ContractorInsuranceBase : Component, IContractorInsuranceBase
{
  /// <summary>
  /// Schema shared by every instance and thread; null until the first GetSchemaTable call builds
  /// it, then returned as-is by every later call.
  /// </summary>
  protected static SchemaTable m_SchemaTable;
  /// <summary>
  /// Lock object that guards only the first build of m_SchemaTable; reads of an already built table
  /// skip the lock.
  /// </summary>
  private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Per-instance holder of all fifteen column values. Every property, GetDataValue,
        /// SetDataValue and SetDefaultValues goes through it, and its SetDirty, SetNull and
        /// SetNotNull calls record the per-column flags.
        /// </summary>
        private ContractorInsuranceBaseData _contractorInsuranceBaseData = new ContractorInsuranceBaseData();


  //constructors

  public ContractorInsuranceBase()
  {
    // The table name must be set first, because the DBRef on the next line is built from it.
    m_sTableName = "ContractorInsurance";
    // CONTRACTORINSURANCEKEY is the only key column registered, matching the single PRIMARY column
    // in the schema table.
    KeyColumns.Add(new DBRef(m_sTableName, "CONTRACTORINSURANCEKEY"));
    // The parent linkages tie INSURED to IDKEY of CNTCTID and POLICYTYPE to CODE of TBL309;
    // RECEIVEDBY gets no linkage here, although GetFKRelationships lists it.
    ParentLinkages.Add(new DBParentLinkage("INSURED", "IDKEY", "CNTCTID"));
    ParentLinkages.Add(new DBParentLinkage("POLICYTYPE", "CODE", "TBL309"));
// Defaults are applied last, so every column starts from the values SetDefaultValues assigns,
// followed by the base defaults.
SetDefaultValues();
  }


  /// <summary>
  /// Deserialization path: after the base restores its state, the same table, key and linkage setup
  /// runs, and SetDefaultValues then resets the columns of this holder.
  /// </summary>
  public ContractorInsuranceBase(SerializationInfo info, StreamingContext context) : base(info, context)
  {
    m_sTableName = "ContractorInsurance";
    KeyColumns.Add(new DBRef(m_sTableName, "CONTRACTORINSURANCEKEY"));
    ParentLinkages.Add(new DBParentLinkage("INSURED", "IDKEY", "CNTCTID"));
    ParentLinkages.Add(new DBParentLinkage("POLICYTYPE", "CODE", "TBL309"));
SetDefaultValues();
  }

  //properties

  public virtual string Comments
	{
		// On-demand load: when CanAutoLoad allows it for this column, LoadByKey fills the holder
		// before the read; otherwise the in-memory value is returned as it stands.
		get
		{
			if (CanAutoLoad("COMMENTS"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.COMMENTS;
		}

		set
		{
			// Loads first, so the dirty comparison below is made against the stored value rather
			// than an unloaded default.
			if (CanAutoLoad("COMMENTS"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			// The dirty flag and the change event depend only on whether the raw incoming value
			// differs, and the test runs before empty values are normalized. Example: stored "A",
			// set to "A" gives no dirty mark and no event, but the null flag below is still
			// recomputed.
			if (_contractorInsuranceBaseData.COMMENTS != (value))
			{
				_contractorInsuranceBaseData.SetDirty("COMMENTS");
				bPropertyChanged = true;
			}
            // Input that IsEmptyValue judges empty is stored as NullDefault.StringDefault with the
            // column flagged null; any other value is stored as given and flagged not null.
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("COMMENTS");
                _contractorInsuranceBaseData.COMMENTS = NullDefault.StringDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("COMMENTS");
                _contractorInsuranceBaseData.COMMENTS = value;
            }
			if (bPropertyChanged)
			{
				// The event carries the stored value, which for empty input is the default rather
				// than what the caller passed.
				InternalOnPropertyChanged("COMMENTS", _contractorInsuranceBaseData.COMMENTS);
			}
		}
	}

  /// <summary>
  /// Same load, compare, normalize and notify sequence as Comments, applied to the COMPANY column.
  /// </summary>
  public virtual string Company
	{
		get
		{
			if (CanAutoLoad("COMPANY"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.COMPANY;
		}

		set
		{
			if (CanAutoLoad("COMPANY"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.COMPANY != (value))
			{
				_contractorInsuranceBaseData.SetDirty("COMPANY");
				bPropertyChanged = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("COMPANY");
                _contractorInsuranceBaseData.COMPANY = NullDefault.StringDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("COMPANY");
                _contractorInsuranceBaseData.COMPANY = value;
            }
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("COMPANY", _contractorInsuranceBaseData.COMPANY);
			}
		}
	}

  /// <summary>
  /// Primary key property: neither accessor calls LoadByKey, so reading or setting it never loads
  /// the row.
  /// </summary>
  public virtual int ContractorInsuranceKey
	{
		get
		{
			return _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY;
		}

		set
		{
			bool bNotifyParent = false;
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY != (value))
			{
				_contractorInsuranceBaseData.SetDirty("CONTRACTORINSURANCEKEY");
				bPropertyChanged = true;
				// parent key change
				IsValid = false;
				// A changed key clears IsValid and IsLoaded, so the held column values are no
				// longer treated as loaded for the new key.
				IsLoaded = false;
				bNotifyParent = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("CONTRACTORINSURANCEKEY");
                _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = NullDefault.IntDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("CONTRACTORINSURANCEKEY");
                _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = value;
            }
			if (bNotifyParent)
			{
				// The parent is notified before the property change event, and only when the key
				// actually changed.
				NotifyParent();
			}
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("CONTRACTORINSURANCEKEY", _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY);
			}
		}
	}

  /// <summary>
  /// DateTime column: empty input is stored as NullDefault.DateTimeDefault, which IsEffective
  /// treats as no lower bound.
  /// </summary>
  public virtual System.DateTime EffectiveDate
	{
		get
		{
			if (CanAutoLoad("EFFDATE"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.EFFDATE;
		}

		set
		{
			if (CanAutoLoad("EFFDATE"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.EFFDATE != (value))
			{
				_contractorInsuranceBaseData.SetDirty("EFFDATE");
				bPropertyChanged = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("EFFDATE");
                _contractorInsuranceBaseData.EFFDATE = NullDefault.DateTimeDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("EFFDATE");
                _contractorInsuranceBaseData.EFFDATE = value;
            }
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("EFFDATE", _contractorInsuranceBaseData.EFFDATE);
			}
		}
	}

  /// <summary>
  /// DateTime column: empty input is stored as NullDefault.DateTimeDefault, which IsEffective
  /// treats as no expiry.
  /// </summary>
  public virtual System.DateTime ExpireDate
	{
		get
		{
			if (CanAutoLoad("EXPDATE"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.EXPDATE;
		}

		set
		{
			if (CanAutoLoad("EXPDATE"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.EXPDATE != (value))
			{
				_contractorInsuranceBaseData.SetDirty("EXPDATE");
				bPropertyChanged = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("EXPDATE");
                _contractorInsuranceBaseData.EXPDATE = NullDefault.DateTimeDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("EXPDATE");
                _contractorInsuranceBaseData.EXPDATE = value;
            }
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("EXPDATE", _contractorInsuranceBaseData.EXPDATE);
			}
		}
	}

  public virtual IContactIdentity Insured
	{
		get
		{
			if (CanAutoLoad("INSURED"))
			{
				LoadByKey();
			}
			Result oFindResult = null;
			IComponent oChild = null;
			// Handle Scalar Properties for Handling where null record is a legal value
			if (_contractorInsuranceBaseData.INSURED == NullDefault.IntDefault)
			{
				// An unset key is replaced by 1, the schema's DefaultValue for INSURED, and marked
				// not null, so GetChild below always has a key to work with.
				_contractorInsuranceBaseData.INSURED = 1;
				_contractorInsuranceBaseData.SetNotNull("INSURED");
			}
			// GetChild resolves the ContactIdentity child for the Insured role; the code of its
			// first result decides how key and child are reconciled below.
			oFindResult = GetChild("Welririx.Resources.ContactIdentity", "Insured", out oChild, true);
			// On code 30 the stored column value wins and is pushed into the child's IdentityKey.
			// Otherwise an existing child's key wins and is copied into the column with a change
			// event, so column and child agree either way.
			if (oFindResult[0].Code == 30)
			{
				// Found dupe, don't create it
				((IContactIdentityBase)oChild).IdentityKey = _contractorInsuranceBaseData.INSURED;

			}
			else if (oChild != null)
			{
				_contractorInsuranceBaseData.INSURED = ((IContactIdentityBase)oChild).IdentityKey;
				InternalOnPropertyChanged("INSURED", _contractorInsuranceBaseData.INSURED);
			}

			// Returns null when GetChild yields no child; CheckChildrenInDatabase tests for null
			// before using the result.
			return (IContactIdentity)oChild;
		}

		set
		{
			if (CanAutoLoad("INSURED"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			// Dirty test: a null value counts as a change unless the column already holds
			// NullDefault.IntDefault; a non-null value counts when its IdentityKey differs from
			// the column.
			if (((value == null) && (_contractorInsuranceBaseData.INSURED != NullDefault.IntDefault)) ||
                 (value != null) && (_contractorInsuranceBaseData.INSURED != value.IdentityKey))
			{
				_contractorInsuranceBaseData.SetDirty("INSURED");
				bPropertyChanged = true;
			}

			// A null value or an IdentityKey of 0 detaches the child and stores the sentinel 1;
			// otherwise the child is attached and its key copied. In both cases the column ends up
			// flagged not null.
			if (value == null || value.IdentityKey == 0)
			{
				RemoveChild("Welririx.Resources.ContactIdentity", "Insured");
                // Handle Scalar Properties for Handling where null record is a legal value
				_contractorInsuranceBaseData.INSURED = 1;
			}
			else
			{
				SetChild("Welririx.Resources.ContactIdentity", "Insured", value);
				_contractorInsuranceBaseData.INSURED = value.IdentityKey;
			}
            _contractorInsuranceBaseData.SetNotNull("INSURED");
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("INSURED", _contractorInsuranceBaseData.INSURED);
			}
		}
	}

  /// <summary>
  /// Integer column following the Comments pattern; empty input stores NullDefault.IntDefault and
  /// flags the column null.
  /// </summary>
  public virtual int MigratedFrom
	{
		get
		{
			if (CanAutoLoad("MIGRATEDFROM"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.MIGRATEDFROM;
		}

		set
		{
			if (CanAutoLoad("MIGRATEDFROM"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.MIGRATEDFROM != (value))
			{
				_contractorInsuranceBaseData.SetDirty("MIGRATEDFROM");
				bPropertyChanged = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("MIGRATEDFROM");
                _contractorInsuranceBaseData.MIGRATEDFROM = NullDefault.IntDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("MIGRATEDFROM");
                _contractorInsuranceBaseData.MIGRATEDFROM = value;
            }
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("MIGRATEDFROM", _contractorInsuranceBaseData.MIGRATEDFROM);
			}
		}
	}

  /// <summary>
  /// String column following the Comments pattern; CheckAllRequired reports it missing when its
  /// null flag is set, which happens whenever an empty value is assigned.
  /// </summary>
  public virtual string PolicyNumber
	{
		get
		{
			if (CanAutoLoad("POLICYNUMBER"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.POLICYNUMBER;
		}

		set
		{
			if (CanAutoLoad("POLICYNUMBER"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.POLICYNUMBER != (value))
			{
				_contractorInsuranceBaseData.SetDirty("POLICYNUMBER");
				bPropertyChanged = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("POLICYNUMBER");
                _contractorInsuranceBaseData.POLICYNUMBER = NullDefault.StringDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("POLICYNUMBER");
                _contractorInsuranceBaseData.POLICYNUMBER = value;
            }
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("POLICYNUMBER", _contractorInsuranceBaseData.POLICYNUMBER);
			}
		}
	}

  /// <summary>
  /// Code-keyed child with the same reconciliation as Insured, except that the key is the string
  /// Code read through IComponentCode and the sentinel is a single space.
  /// </summary>
  public virtual IInsuranceType PolicyType
	{
		get
		{
			if (CanAutoLoad("POLICYTYPE"))
			{
				LoadByKey();
			}
			Result oFindResult = null;
			IComponent oChild = null;
			// Handle Scalar Properties for Handling where null record is a legal value
			if (_contractorInsuranceBaseData.POLICYTYPE == NullDefault.StringDefault)
			{
				// A single space matches the schema DefaultValue of POLICYTYPE and keeps the
				// column non-null for GetChild.
				_contractorInsuranceBaseData.POLICYTYPE = " ";
				_contractorInsuranceBaseData.SetNotNull("POLICYTYPE");
			}
			oFindResult = GetChild("Welririx.Resources.InsuranceType", "PolicyType", out oChild, true);
			// On code 30 the column pushes its code into the child; otherwise the child's code is
			// copied into the column and announced.
			if (oFindResult[0].Code == 30)
			{
				// Found dupe, don't create it
				((IComponentCode)(IInsuranceType)oChild).Code = _contractorInsuranceBaseData.POLICYTYPE;

			}
			else if (oChild != null)
			{
				_contractorInsuranceBaseData.POLICYTYPE = ((IComponentCode)(IInsuranceType)oChild).Code;
				InternalOnPropertyChanged("POLICYTYPE", _contractorInsuranceBaseData.POLICYTYPE);
			}

			return (IInsuranceType)oChild;
		}

		set
		{
			if (CanAutoLoad("POLICYTYPE"))
			{
				LoadByKey();
			}
			// The comparison is by Code through IComponentCode only; no other state of the value
			// affects the dirty flag.
			bool bPropertyChanged = false;
			if (((value == null) && (_contractorInsuranceBaseData.POLICYTYPE != NullDefault.StringDefault)) ||
                 (value != null) && (_contractorInsuranceBaseData.POLICYTYPE != ((IComponentCode)value).Code))
			{
				_contractorInsuranceBaseData.SetDirty("POLICYTYPE");
				bPropertyChanged = true;
			}

			// A value whose Code is "" is handled like null: the child is removed and " " is
			// stored. A non-empty code attaches the child and stores that code.
			if (value == null || (((IComponentCode)value).Code) == "")
			{
				RemoveChild("Welririx.Resources.InsuranceType", "PolicyType");
                // Handle Scalar Properties for Handling where null record is a legal value
				_contractorInsuranceBaseData.POLICYTYPE = " ";
			}
			else
			{
				SetChild("Welririx.Resources.InsuranceType", "PolicyType", value);
				_contractorInsuranceBaseData.POLICYTYPE = ((IComponentCode)value).Code;
			}
            _contractorInsuranceBaseData.SetNotNull("POLICYTYPE");
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("POLICYTYPE", _contractorInsuranceBaseData.POLICYTYPE);
			}
		}
	}

  /// <summary>
  /// Employee child keyed by the EmployeeID string, following the PolicyType pattern with a
  /// single-space sentinel that matches the schema default. Unlike Insured and PolicyType, it has
  /// no parent linkage in the constructors and no check in CheckAllRequired.
  /// </summary>
  public virtual IEmployee ReceivedBy
	{
		get
		{
			if (CanAutoLoad("RECEIVEDBY"))
			{
				LoadByKey();
			}
			Result oFindResult = null;
			IComponent oChild = null;
			// Handle Scalar Properties for Handling where null record is a legal value
			if (_contractorInsuranceBaseData.RECEIVEDBY == NullDefault.StringDefault)
			{
				_contractorInsuranceBaseData.RECEIVEDBY = " ";
				_contractorInsuranceBaseData.SetNotNull("RECEIVEDBY");
			}
			oFindResult = GetChild("Welririx.Resources.Employee", "ReceivedBy", out oChild, true);
			if (oFindResult[0].Code == 30)
			{
				// Found dupe, don't create it
				((IEmployeeBase)oChild).EmployeeID = _contractorInsuranceBaseData.RECEIVEDBY;

			}
			else if (oChild != null)
			{
				_contractorInsuranceBaseData.RECEIVEDBY = ((IEmployeeBase)oChild).EmployeeID;
				InternalOnPropertyChanged("RECEIVEDBY", _contractorInsuranceBaseData.RECEIVEDBY);
			}

			return (IEmployee)oChild;
		}

		set
		{
			if (CanAutoLoad("RECEIVEDBY"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (((value == null) && (_contractorInsuranceBaseData.RECEIVEDBY != NullDefault.StringDefault)) ||
                 (value != null) && (_contractorInsuranceBaseData.RECEIVEDBY != value.EmployeeID))
			{
				_contractorInsuranceBaseData.SetDirty("RECEIVEDBY");
				bPropertyChanged = true;
			}

			// An empty EmployeeID detaches the employee exactly as null does.
			if (value == null || value.EmployeeID == "")
			{
				RemoveChild("Welririx.Resources.Employee", "ReceivedBy");
                // Handle Scalar Properties for Handling where null record is a legal value
				_contractorInsuranceBaseData.RECEIVEDBY = " ";
			}
			else
			{
				SetChild("Welririx.Resources.Employee", "ReceivedBy", value);
				_contractorInsuranceBaseData.RECEIVEDBY = value.EmployeeID;
			}
            _contractorInsuranceBaseData.SetNotNull("RECEIVEDBY");
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("RECEIVEDBY", _contractorInsuranceBaseData.RECEIVEDBY);
			}
		}
	}

  /// <summary>
  /// DateTime column following the Comments pattern; empty input stores
  /// NullDefault.DateTimeDefault.
  /// </summary>
  public virtual System.DateTime ReceivedDate
	{
		get
		{
			if (CanAutoLoad("RECEIVEDDATE"))
			{
				LoadByKey();
			}
			return _contractorInsuranceBaseData.RECEIVEDDATE;
		}

		set
		{
			if (CanAutoLoad("RECEIVEDDATE"))
			{
				LoadByKey();
			}
			bool bPropertyChanged = false;
			if (_contractorInsuranceBaseData.RECEIVEDDATE != (value))
			{
				_contractorInsuranceBaseData.SetDirty("RECEIVEDDATE");
				bPropertyChanged = true;
			}
            if (IsEmptyValue(value))
            {
                _contractorInsuranceBaseData.SetNull("RECEIVEDDATE");
                _contractorInsuranceBaseData.RECEIVEDDATE = NullDefault.DateTimeDefault;
            }

            else
            {
				_contractorInsuranceBaseData.SetNotNull("RECEIVEDDATE");
                _contractorInsuranceBaseData.RECEIVEDDATE = value;
            }
			if (bPropertyChanged)
			{
				InternalOnPropertyChanged("RECEIVEDDATE", _contractorInsuranceBaseData.RECEIVEDDATE);
			}
		}
	}

  public override bool IsEffective
	{
		get
		{
			// Effective when today's date lies inside the range, comparing date parts only, with a
			// bound left at NullDefault.DateTimeDefault treated as open. Examples: expiry today
			// and no effective date gives true; expiry yesterday gives false; an effective date of
			// tomorrow gives false. Reading both properties may trigger LoadByKey.
			if (((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date)) && ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date)))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}

  public override string SystemLicense { get { return @""; } }

	/// <summary>
	/// Exposes the live holder itself; writing its fields directly skips the SetDirty, SetNull and
	/// change-event steps that the properties perform.
	/// </summary>
	[ ClientVisibility( ClientVisibility.VisibilityLevel.Internal ) ]
public override IComponentData UnderlyingDataStore { get { return _contractorInsuranceBaseData; } }
  //methods

  protected override Result CheckAllRequired()
  {
    // Starts from the base checks and appends one error per missing required link or value.
    // Results accumulate through Add, so every failure is reported, not only the first.
    Result oResult = Result.Success;
    Result oTempResult= Result.Success;
    oResult = base.CheckAllRequired();

        // A failure from the child's own CheckRequiredIDs is folded in alongside the Insured
        // required error.
        if (Insured != null)
        {
            oTempResult = Insured.CheckRequiredIDs();
        }
        // Insured counts as missing when it resolves to the null record, when the INSURED column
        // is flagged null, or when the child's ID check failed.
        if (Insured.IsNullRec || IsNull("INSURED") || !oTempResult.IsSuccess)
      {
        oResult = oResult.Add(oTempResult);
		oResult = oResult.Add(new Result(4436001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"Insured", "ContractorInsurance"})));
	}	
	// PolicyNumber is checked only through its null flag, which the setters raise for empty input.
	if (IsNull("POLICYNUMBER"))
	{
		oResult = oResult.Add(new Result(4436003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"PolicyNumber", "ContractorInsurance"})));
	}



        if (PolicyType != null)
        {
            oTempResult = PolicyType.CheckRequiredIDs();
        }
        // Same three-way test for PolicyType. ReceivedBy is the only one of the three links with
        // no required check here.
        if (PolicyType.IsNullRec || IsNull("POLICYTYPE") || !oTempResult.IsSuccess)
      {
        oResult = oResult.Add(oTempResult);
		oResult = oResult.Add(new Result(4436004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"PolicyType", "ContractorInsurance"})));
	}	return oResult;
  }

  protected override Result CheckChildrenInDatabase()
  {
    // For each of the three linked children: a record missing from the database adds an
    // invalid-record error plus the child's own result. A present record that changed, is loaded
    // and is not effective adds error 2029. Otherwise the child is assigned to itself.
    Result oResult = Result.Success;
    Result oTempResult = Result.Success;
    oResult = base.CheckChildrenInDatabase();

        if (Insured != null)
        {
            oTempResult = Insured.CheckInDatabase();

            if (!oTempResult.IsSuccess)
            {
                oResult = oResult.Add(new Result(4436002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"Insured"})));
                oResult = oResult.Add(oTempResult);
            }
            else if (IsDirty("INSURED") && (!Insured.IsEffective) && Insured.IsLoaded)
            {
                oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[]{"Insured"})));
            }
            else
            {
                // Self-assignment runs the Insured setter, which re-attaches the child with
                // SetChild and copies its IdentityKey into INSURED, raising a change only if the
                // key differs.
                Insured = Insured;
            }
        }
        if (PolicyType != null)
        {
            oTempResult = PolicyType.CheckInDatabase();

            if (!oTempResult.IsSuccess)
            {
                oResult = oResult.Add(new Result(4436005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"PolicyType"})));
                oResult = oResult.Add(oTempResult);
            }
            else if (IsDirty("POLICYTYPE") && (!PolicyType.IsEffective) && PolicyType.IsLoaded)
            {
                oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[]{"PolicyType"})));
            }
            else
            {
                // Same resync for POLICYTYPE, running through the PolicyType setter and its Code.
                PolicyType = PolicyType;
            }
        }
        if (ReceivedBy != null)
        {
            oTempResult = ReceivedBy.CheckInDatabase();

            if (!oTempResult.IsSuccess)
            {
                oResult = oResult.Add(new Result(4436006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[]{"ReceivedBy"})));
                oResult = oResult.Add(oTempResult);
            }
            else if (IsDirty("RECEIVEDBY") && (!ReceivedBy.IsEffective) && ReceivedBy.IsLoaded)
            {
                oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[]{"ReceivedBy"})));
            }
            else
            {
                // Same resync for RECEIVEDBY, running through the ReceivedBy setter and the
                // EmployeeID.
                ReceivedBy = ReceivedBy;
            }
        }
        return (oResult);
  }


  /// <summary>
  /// Name-based read for generic callers. Names match case-insensitively through ToUpper, so
  /// "policyType" reads POLICYTYPE. It returns the raw column, for example the INSURED key rather
  /// than the Insured child. The audit columns ADDBY, ADDDTTM, MODBY and MODDTTM are reachable only
  /// here and in SetDataValue.
  /// </summary>
  public override object GetDataValue(string name)
	 {
		object oValue = null;
		// A null name throws from ToUpper before any case is tried.
		switch (name.ToUpper())
		{
		case "ADDBY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.ADDBY;
			break;
		case "ADDDTTM":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.ADDDTTM;
			break;
		case "COMMENTS":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.COMMENTS;
			break;
		case "COMPANY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.COMPANY;
			break;
		// The key column returns without a load, matching the ContractorInsuranceKey getter.
		case "CONTRACTORINSURANCEKEY":
			oValue = _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY;
			break;
		case "EFFDATE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.EFFDATE;
			break;
		case "EXPDATE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.EXPDATE;
			break;
		case "INSURED":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.INSURED;
			break;
		case "MIGRATEDFROM":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.MIGRATEDFROM;
			break;
		case "MODBY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.MODBY;
			break;
		case "MODDTTM":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.MODDTTM;
			break;
		case "POLICYNUMBER":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.POLICYNUMBER;
			break;
		case "POLICYTYPE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.POLICYTYPE;
			break;
		case "RECEIVEDBY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.RECEIVEDBY;
			break;
		case "RECEIVEDDATE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			oValue = _contractorInsuranceBaseData.RECEIVEDDATE;
			break;
		// Names not listed here are handed to the base implementation.
		default:
			oValue = base.GetDataValue(name);
			break;
		}
		return oValue;
	}

  /// <summary>
  /// Adds the three foreign-key relations of this table to a pool shared by the caller, skipping
  /// any whose pool key is already present, so repeated calls add nothing new. Pool keys end in 1
  /// while each relation's Name does not.
  /// </summary>
  public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	 {
		Result oResult = Result.Success;
		if (!oFKRelationships.ContainsKey("CONTRACTORINSURANCE_INSURED1"))
		{
			CRelation oRelation = new CRelation();
			oRelation.Name = "CONTRACTORINSURANCE_INSURED";
			oRelation.FromProdFamAndTable = "Resources.ContractorInsurance";
			oRelation.FromKey = "INSURED";
			oRelation.ToProdFamAndTable = "Resources.CNTCTID";
			oRelation.ToKey = "IDKEY";
			oRelation.CommonID = "ContractorInsurance";
			oFKRelationships.Add("CONTRACTORINSURANCE_INSURED1", oRelation);

		}
		if (!oFKRelationships.ContainsKey("CONTRACTORINSURANCE_POLICYTYPE1"))
		{
			CRelation oRelation = new CRelation();
			oRelation.Name = "CONTRACTORINSURANCE_POLICYTYPE";
			oRelation.FromProdFamAndTable = "Resources.ContractorInsurance";
			oRelation.FromKey = "POLICYTYPE";
			oRelation.ToProdFamAndTable = "Resources.TBL309";
			oRelation.ToKey = "CODE";
			oRelation.CommonID = "ContractorInsurance_PolicyType";
			oFKRelationships.Add("CONTRACTORINSURANCE_POLICYTYPE1", oRelation);

		}
		if (!oFKRelationships.ContainsKey("CONTRACTORINSURANCE_RECEIVEDBY1"))
		{
			CRelation oRelation = new CRelation();
			oRelation.Name = "CONTRACTORINSURANCE_RECEIVEDBY";
			oRelation.FromProdFamAndTable = "Resources.ContractorInsurance";
			oRelation.FromKey = "RECEIVEDBY";
			// RECEIVEDBY points at EMPID of EMPLOYEE; it is the only relation here with no
			// matching parent linkage in the constructors.
			oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
			oRelation.ToKey = "EMPID";
			oRelation.CommonID = "ContractorInsurance_ReceivedBy";
			oFKRelationships.Add("CONTRACTORINSURANCE_RECEIVEDBY1", oRelation);

		}
		return oResult;
	}

  	 /// <summary>
  	 /// Builds the column metadata once using double-checked locking. The outer null test avoids
  	 /// the lock on later calls, and the inner test stops a thread that waited on the lock from
  	 /// building a second copy. Every caller receives the same shared instance.
  	 /// </summary>
  	 public static Result GetSchemaTable(out SchemaTable oTable)
	 {
		Result oResult  = Result.Success;
		if (m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "ContractorInsurance";
					oTable.Owner = "Resources";
					oTable.CommonID = "ContractorInsurance";
					oTable.ProductFamily = "Resources";
					// The table is declared to have a null record; the Insured accessors store key
					// 1 in place of an unset INSURED.
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.Resources.ContractorInsurance";
					oTable.TableType = TableType.Base;
					SchemaColumn ADDBY = new SchemaColumn();
					ADDBY.Name = "ADDBY";
					ADDBY.CommonID = "AddedBy";
					ADDBY.DataType = "V";
					ADDBY.ParentObject = oTable;
					ADDBY.Length = 30;
					ADDBY.UseSearchOrder = 0;
					ADDBY.ShowSearchOrder = 0;
					ADDBY.DefaultValue = "";
					ADDBY.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", ADDBY);
					SchemaColumn ADDDTTM = new SchemaColumn();
					ADDDTTM.Name = "ADDDTTM";
					ADDDTTM.CommonID = "AddedDateTime";
					ADDDTTM.DataType = "T";
					ADDDTTM.ParentObject = oTable;
					ADDDTTM.Length = 0;
					ADDDTTM.UseSearchOrder = 0;
					ADDDTTM.ShowSearchOrder = 0;
					// The default is given as a database expression rather than a literal value.
					ADDDTTM.DefaultValue = "GETDATE()";
					ADDDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", ADDDTTM);
					SchemaColumn COMMENTS = new SchemaColumn();
					COMMENTS.Name = "COMMENTS";
					COMMENTS.CommonID = "Comments";
					COMMENTS.DataType = "V";
					COMMENTS.ParentObject = oTable;
					COMMENTS.Length = 300;
					COMMENTS.UseSearchOrder = 0;
					COMMENTS.ShowSearchOrder = 0;
					COMMENTS.DefaultValue = "";
					COMMENTS.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", COMMENTS);
					SchemaColumn COMPANY = new SchemaColumn();
					COMPANY.Name = "COMPANY";
					COMPANY.CommonID = "Company";
					COMPANY.DataType = "V";
					COMPANY.ParentObject = oTable;
					COMPANY.Length = 300;
					COMPANY.UseSearchOrder = 0;
					COMPANY.ShowSearchOrder = 0;
					// COMPANY and POLICYNUMBER default to a single space, the same value
					// SetDefaultValues assigns to them.
					COMPANY.DefaultValue = " ";
					COMPANY.HasCheckConstraint = false;
					oTable.Columns.Add("COMPANY", COMPANY);
					SchemaColumn CONTRACTORINSURANCEKEY = new SchemaColumn();
					CONTRACTORINSURANCEKEY.Name = "CONTRACTORINSURANCEKEY";
					CONTRACTORINSURANCEKEY.CommonID = "ContractorInsuranceKey";
					CONTRACTORINSURANCEKEY.DataType = "I";
					CONTRACTORINSURANCEKEY.ParentObject = oTable;
					CONTRACTORINSURANCEKEY.Length = 0;
					CONTRACTORINSURANCEKEY.UseSearchOrder = 0;
					CONTRACTORINSURANCEKEY.ShowSearchOrder = 0;
					CONTRACTORINSURANCEKEY.DefaultValue = "";
					CONTRACTORINSURANCEKEY.HasCheckConstraint = false;
					// This is the only column marked PRIMARY and listed in PrimaryKeyColl,
					// matching the single key column registered by the constructors.
					CONTRACTORINSURANCEKEY.Key = "PRIMARY";
					CONTRACTORINSURANCEKEY.RefTable = "ZEQ_ContractorInsurance";
					oTable.PrimaryKeyColl.Add("CONTRACTORINSURANCEKEY");
					oTable.Columns.Add("CONTRACTORINSURANCEKEY", CONTRACTORINSURANCEKEY);
					SchemaColumn EFFDATE = new SchemaColumn();
					EFFDATE.Name = "EFFDATE";
					EFFDATE.CommonID = "EffectiveDate";
					EFFDATE.DataType = "T";
					EFFDATE.ParentObject = oTable;
					EFFDATE.Length = 0;
					EFFDATE.UseSearchOrder = 0;
					EFFDATE.ShowSearchOrder = 0;
					EFFDATE.DefaultValue = "";
					EFFDATE.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", EFFDATE);
					SchemaColumn EXPDATE = new SchemaColumn();
					EXPDATE.Name = "EXPDATE";
					EXPDATE.CommonID = "ExpireDate";
					EXPDATE.DataType = "T";
					EXPDATE.ParentObject = oTable;
					EXPDATE.Length = 0;
					EXPDATE.UseSearchOrder = 0;
					EXPDATE.ShowSearchOrder = 0;
					EXPDATE.DefaultValue = "";
					EXPDATE.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", EXPDATE);
					SchemaColumn INSURED = new SchemaColumn();
					INSURED.Name = "INSURED";
					INSURED.CommonID = "Insured";
					INSURED.DataType = "I";
					INSURED.ParentObject = oTable;
					INSURED.Length = 0;
					INSURED.UseSearchOrder = 0;
					INSURED.ShowSearchOrder = 0;
					// The default "1" is the same sentinel the Insured accessors store when no
					// contact is set.
					INSURED.DefaultValue = "1";
					INSURED.HasCheckConstraint = false;
					// FKey, FKeyAsCommonID and FKeyColName describe the same link that
					// GetFKRelationships and the constructor's parent linkage declare for INSURED.
					INSURED.FKey = "Resources.CNTCTID";
					INSURED.FKeyAsCommonID = "Resources.ContactIdentity";
					INSURED.FKeyColName = "IDKEY";
					oTable.Columns.Add("INSURED", INSURED);
					SchemaColumn MODBY = new SchemaColumn();
					MODBY.Name = "MODBY";
					MODBY.CommonID = "LastModifiedBy";
					MODBY.DataType = "V";
					MODBY.ParentObject = oTable;
					MODBY.Length = 30;
					MODBY.UseSearchOrder = 0;
					MODBY.ShowSearchOrder = 0;
					MODBY.DefaultValue = "";
					MODBY.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", MODBY);
					SchemaColumn MODDTTM = new SchemaColumn();
					MODDTTM.Name = "MODDTTM";
					MODDTTM.CommonID = "LastModifiedDateTime";
					MODDTTM.DataType = "T";
					MODDTTM.ParentObject = oTable;
					MODDTTM.Length = 0;
					MODDTTM.UseSearchOrder = 0;
					MODDTTM.ShowSearchOrder = 0;
					MODDTTM.DefaultValue = "";
					MODDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", MODDTTM);
					SchemaColumn MIGRATEDFROM = new SchemaColumn();
					MIGRATEDFROM.Name = "MIGRATEDFROM";
					MIGRATEDFROM.CommonID = "MigratedFrom";
					MIGRATEDFROM.DataType = "I";
					MIGRATEDFROM.ParentObject = oTable;
					MIGRATEDFROM.Length = 0;
					MIGRATEDFROM.UseSearchOrder = 0;
					MIGRATEDFROM.ShowSearchOrder = 0;
					MIGRATEDFROM.DefaultValue = "";
					MIGRATEDFROM.HasCheckConstraint = false;
					oTable.Columns.Add("MIGRATEDFROM", MIGRATEDFROM);
					SchemaColumn POLICYNUMBER = new SchemaColumn();
					POLICYNUMBER.Name = "POLICYNUMBER";
					POLICYNUMBER.CommonID = "PolicyNumber";
					POLICYNUMBER.DataType = "V";
					POLICYNUMBER.ParentObject = oTable;
					POLICYNUMBER.Length = 30;
					POLICYNUMBER.UseSearchOrder = 0;
					POLICYNUMBER.ShowSearchOrder = 0;
					POLICYNUMBER.DefaultValue = " ";
					POLICYNUMBER.HasCheckConstraint = false;
					oTable.Columns.Add("POLICYNUMBER", POLICYNUMBER);
					SchemaColumn POLICYTYPE = new SchemaColumn();
					POLICYTYPE.Name = "POLICYTYPE";
					POLICYTYPE.CommonID = "PolicyType";
					POLICYTYPE.DataType = "V";
					POLICYTYPE.ParentObject = oTable;
					POLICYTYPE.Length = 10;
					POLICYTYPE.UseSearchOrder = 0;
					POLICYTYPE.ShowSearchOrder = 0;
					POLICYTYPE.DefaultValue = " ";
					POLICYTYPE.HasCheckConstraint = false;
					// The POLICYTYPE link to CODE of TBL309 appears here, in the constructors and
					// in GetFKRelationships; a change to it must be made in all three places.
					POLICYTYPE.FKey = "Resources.TBL309";
					POLICYTYPE.FKeyAsCommonID = "Resources.InsuranceType";
					POLICYTYPE.FKeyColName = "CODE";
					oTable.Columns.Add("POLICYTYPE", POLICYTYPE);
					SchemaColumn RECEIVEDBY = new SchemaColumn();
					RECEIVEDBY.Name = "RECEIVEDBY";
					RECEIVEDBY.CommonID = "ReceivedBy";
					RECEIVEDBY.DataType = "V";
					RECEIVEDBY.ParentObject = oTable;
					RECEIVEDBY.Length = 12;
					RECEIVEDBY.UseSearchOrder = 0;
					RECEIVEDBY.ShowSearchOrder = 0;
					RECEIVEDBY.DefaultValue = " ";
					RECEIVEDBY.HasCheckConstraint = false;
					RECEIVEDBY.FKey = "Resources.EMPLOYEE";
					RECEIVEDBY.FKeyAsCommonID = "Resources.Employee";
					RECEIVEDBY.FKeyColName = "EMPID";
					oTable.Columns.Add("RECEIVEDBY", RECEIVEDBY);
					SchemaColumn RECEIVEDDATE = new SchemaColumn();
					RECEIVEDDATE.Name = "RECEIVEDDATE";
					RECEIVEDDATE.CommonID = "ReceivedDate";
					RECEIVEDDATE.DataType = "T";
					RECEIVEDDATE.ParentObject = oTable;
					RECEIVEDDATE.Length = 0;
					RECEIVEDDATE.UseSearchOrder = 0;
					RECEIVEDDATE.ShowSearchOrder = 0;
					RECEIVEDDATE.DefaultValue = "";
					RECEIVEDDATE.HasCheckConstraint = false;
					oTable.Columns.Add("RECEIVEDDATE", RECEIVEDDATE);
					// The table is published only after every column has been added.
					m_SchemaTable = oTable;
				}
			}
		}
		// Reached on every call, whether or not this call did the build; oTable always receives
		// the shared table.
		oTable = m_SchemaTable;
		return oResult;
	}
  /// <summary>
  /// Returns null for any foreign-key id passed in.
  /// </summary>
  public static string GetTableNameOfChildCollection(string sFKCommonID)
  {
    return null;
  }

  /// <summary>
  /// Instance route to the schema: takes the shared table from ContractorInsurance.GetSchemaTable
  /// and, only on success, passes it to AppendParentClassColumnsToSchema; a failed first step is
  /// returned without the append.
  /// </summary>
  protected override Result GetTheSchemaTable(out SchemaTable oTable)
  {
    Result oResult = Result.Success;
    oTable = null;
    oResult = ContractorInsurance.GetSchemaTable(out oTable);
    if (oResult.IsSuccess)
    {
    oResult = AppendParentClassColumnsToSchema(ref oTable);
    }
    return (oResult);
  }

  /// <summary>
  /// Name-based write. It checks the boxed value's runtime type for each column and, on a mismatch,
  /// returns error 28011 with the column name, the expected type and the value's text, leaving the
  /// column unchanged. Unlike the typed properties, it stores empty values as given instead of
  /// NullDefault values, and it never attaches or removes child components.
  /// </summary>
  public override Result SetDataValue(string name, object value)
	 {
		Result oResult = Result.Success;
		switch (name.ToUpper())
		{
		case "ADDBY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is string)
			{
				// Order within a change: mark dirty, store, then raise the event. The null flag is
				// set afterwards, so a handler sees the new value alongside the previous null
				// flag.
				if ((String)value != _contractorInsuranceBaseData.ADDBY)
				{
					_contractorInsuranceBaseData.SetDirty("ADDBY");
					
					_contractorInsuranceBaseData.ADDBY = (string)value;
					InternalOnPropertyChanged("ADDBY", _contractorInsuranceBaseData.ADDBY);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("ADDBY");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("ADDBY");
                }
			}
			else
			{
				// Example: SetDataValue("ADDBY", 5) ends here with the arguments ADDBY,
				// System.String and "5".
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "ADDDTTM":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			// Only a boxed DateTime is accepted; a date passed as text is rejected with 28011
			// rather than parsed.
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _contractorInsuranceBaseData.ADDDTTM)
				{
					_contractorInsuranceBaseData.SetDirty("ADDDTTM");
					
					_contractorInsuranceBaseData.ADDDTTM = (System.DateTime)value;
					InternalOnPropertyChanged("ADDDTTM", _contractorInsuranceBaseData.ADDDTTM);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("ADDDTTM");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("ADDDTTM");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
		case "COMMENTS":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is string)
			{
				if ((String)value != _contractorInsuranceBaseData.COMMENTS)
				{
					_contractorInsuranceBaseData.SetDirty("COMMENTS");
					
					_contractorInsuranceBaseData.COMMENTS = (string)value;
					InternalOnPropertyChanged("COMMENTS", _contractorInsuranceBaseData.COMMENTS);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("COMMENTS");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("COMMENTS");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "COMPANY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is string)
			{
				if ((String)value != _contractorInsuranceBaseData.COMPANY)
				{
					_contractorInsuranceBaseData.SetDirty("COMPANY");
					
					_contractorInsuranceBaseData.COMPANY = (string)value;
					InternalOnPropertyChanged("COMPANY", _contractorInsuranceBaseData.COMPANY);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("COMPANY");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("COMPANY");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "CONTRACTORINSURANCEKEY":
			// No auto-load for the key, and the runtime type must be exactly Int32; a boxed long
			// such as 5L is rejected.
			if (value is System.Int32)
			{
				if ((System.Int32)value != _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY)
				{
					_contractorInsuranceBaseData.SetDirty("CONTRACTORINSURANCEKEY");
					// parent key change
					IsValid = false;
					IsLoaded = false;
					
					_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY = (int)value;
					// The parent is told of the new key before the change event, as in the
					// ContractorInsuranceKey setter.
					NotifyParent();
					InternalOnPropertyChanged("CONTRACTORINSURANCEKEY", _contractorInsuranceBaseData.CONTRACTORINSURANCEKEY);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("CONTRACTORINSURANCEKEY");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("CONTRACTORINSURANCEKEY");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
			}
			break;
		case "EFFDATE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _contractorInsuranceBaseData.EFFDATE)
				{
					_contractorInsuranceBaseData.SetDirty("EFFDATE");
					
					_contractorInsuranceBaseData.EFFDATE = (System.DateTime)value;
					InternalOnPropertyChanged("EFFDATE", _contractorInsuranceBaseData.EFFDATE);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("EFFDATE");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("EFFDATE");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
		case "EXPDATE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _contractorInsuranceBaseData.EXPDATE)
				{
					_contractorInsuranceBaseData.SetDirty("EXPDATE");
					
					_contractorInsuranceBaseData.EXPDATE = (System.DateTime)value;
					InternalOnPropertyChanged("EXPDATE", _contractorInsuranceBaseData.EXPDATE);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("EXPDATE");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("EXPDATE");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
		case "INSURED":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			// INSURED is written as a raw int here, with no child lookup and no sentinel
			// substitution.
			if (value is System.Int32)
			{
				if ((System.Int32)value != _contractorInsuranceBaseData.INSURED)
				{
					_contractorInsuranceBaseData.SetDirty("INSURED");
					
				_contractorInsuranceBaseData.INSURED = (int)value;
					InternalOnPropertyChanged("INSURED", _contractorInsuranceBaseData.INSURED);}
				if (IsEmptyValue(value))
				{
					_contractorInsuranceBaseData.SetNull("INSURED");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("INSURED");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
			}
			break;
		case "MIGRATEDFROM":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is System.Int32)
			{
				if ((System.Int32)value != _contractorInsuranceBaseData.MIGRATEDFROM)
				{
					_contractorInsuranceBaseData.SetDirty("MIGRATEDFROM");
					
					_contractorInsuranceBaseData.MIGRATEDFROM = (int)value;
					InternalOnPropertyChanged("MIGRATEDFROM", _contractorInsuranceBaseData.MIGRATEDFROM);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("MIGRATEDFROM");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("MIGRATEDFROM");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
			}
			break;
		case "MODBY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is string)
			{
				if ((String)value != _contractorInsuranceBaseData.MODBY)
				{
					_contractorInsuranceBaseData.SetDirty("MODBY");
					
					_contractorInsuranceBaseData.MODBY = (string)value;
					InternalOnPropertyChanged("MODBY", _contractorInsuranceBaseData.MODBY);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("MODBY");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("MODBY");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "MODDTTM":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _contractorInsuranceBaseData.MODDTTM)
				{
					_contractorInsuranceBaseData.SetDirty("MODDTTM");
					
					_contractorInsuranceBaseData.MODDTTM = (System.DateTime)value;
					InternalOnPropertyChanged("MODDTTM", _contractorInsuranceBaseData.MODDTTM);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("MODDTTM");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("MODDTTM");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
		case "POLICYNUMBER":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is string)
			{
				if ((String)value != _contractorInsuranceBaseData.POLICYNUMBER)
				{
					_contractorInsuranceBaseData.SetDirty("POLICYNUMBER");
					
					_contractorInsuranceBaseData.POLICYNUMBER = (string)value;
					InternalOnPropertyChanged("POLICYNUMBER", _contractorInsuranceBaseData.POLICYNUMBER);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("POLICYNUMBER");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("POLICYNUMBER");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "POLICYTYPE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			// POLICYTYPE and RECEIVEDBY take the raw code string; the matching child objects are
			// not touched by this method.
			if (value is string)
			{
				if ((String)value != _contractorInsuranceBaseData.POLICYTYPE)
				{
					_contractorInsuranceBaseData.SetDirty("POLICYTYPE");
					
					_contractorInsuranceBaseData.POLICYTYPE = (string)value;
					InternalOnPropertyChanged("POLICYTYPE", _contractorInsuranceBaseData.POLICYTYPE);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("POLICYTYPE");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("POLICYTYPE");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "RECEIVEDBY":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is string)
			{
				if ((String)value != _contractorInsuranceBaseData.RECEIVEDBY)
				{
					_contractorInsuranceBaseData.SetDirty("RECEIVEDBY");
					
					_contractorInsuranceBaseData.RECEIVEDBY = (string)value;
					InternalOnPropertyChanged("RECEIVEDBY", _contractorInsuranceBaseData.RECEIVEDBY);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("RECEIVEDBY");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("RECEIVEDBY");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
			}
			break;
		case "RECEIVEDDATE":
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			if (value is System.DateTime)
			{
				if ((System.DateTime)value != _contractorInsuranceBaseData.RECEIVEDDATE)
				{
					_contractorInsuranceBaseData.SetDirty("RECEIVEDDATE");
					
					_contractorInsuranceBaseData.RECEIVEDDATE = (System.DateTime)value;
					InternalOnPropertyChanged("RECEIVEDDATE", _contractorInsuranceBaseData.RECEIVEDDATE);			}

				if (IsEmptyValue(value))
				{
                    _contractorInsuranceBaseData.SetNull("RECEIVEDDATE");
				}
                else
                {
                    _contractorInsuranceBaseData.SetNotNull("RECEIVEDDATE");
                }
			}
			else
			{
				oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
		// Unknown names are passed to the base implementation, and its result is returned.
		default:
			oResult = base.SetDataValue(name, value);
			break;
		}
		return oResult;
	}

  /// <summary>
  /// Resets every column of the holder, then lets the base reset its own state. COMPANY and
  /// POLICYNUMBER start as a single space, matching the schema defaults. POLICYTYPE and RECEIVEDBY
  /// start at NullDefault.StringDefault, which their getters turn into a single space on first
  /// read. No dirty or null flag is set here.
  /// </summary>
  public override void SetDefaultValues()
	{
		_contractorInsuranceBaseData.ADDBY =  NullDefault.StringDefault;
		_contractorInsuranceBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
		_contractorInsuranceBaseData.COMMENTS =  NullDefault.StringDefault;
		_contractorInsuranceBaseData.COMPANY =  " ";
		_contractorInsuranceBaseData.CONTRACTORINSURANCEKEY =  NullDefault.IntDefault;
		_contractorInsuranceBaseData.EFFDATE =  NullDefault.DateTimeDefault;
		_contractorInsuranceBaseData.EXPDATE =  NullDefault.DateTimeDefault;
		_contractorInsuranceBaseData.INSURED =  NullDefault.IntDefault;
		_contractorInsuranceBaseData.MIGRATEDFROM =  NullDefault.IntDefault;
		_contractorInsuranceBaseData.MODBY =  NullDefault.StringDefault;
		_contractorInsuranceBaseData.MODDTTM =  NullDefault.DateTimeDefault;
		_contractorInsuranceBaseData.POLICYNUMBER =  " ";
		_contractorInsuranceBaseData.POLICYTYPE =  NullDefault.StringDefault;
		_contractorInsuranceBaseData.RECEIVEDBY =  NullDefault.StringDefault;
		_contractorInsuranceBaseData.RECEIVEDDATE =  NullDefault.DateTimeDefault;
		base.SetDefaultValues();
	}
    	/// <summary>
    	/// Field holder for one row. The field order, the indices from GetColumnIndex and the count
    	/// passed to the base all line up.
    	/// </summary>
    	[ GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
public class ContractorInsuranceBaseData : ComponentData<ContractorInsuranceBase.ContractorInsuranceBaseData>
	{


        /// <summary>
        /// 15 equals the number of column fields below and the count of indices 0 to 14 that
        /// GetColumnIndex hands out.
        /// </summary>
        public ContractorInsuranceBaseData(): base(15)
			{		}

        public String ADDBY;
        public System.DateTime ADDDTTM;
        public String COMMENTS;
        public String COMPANY;
        public int CONTRACTORINSURANCEKEY;
        public System.DateTime EFFDATE;
        public System.DateTime EXPDATE;
        public int INSURED;
        public int MIGRATEDFROM;
        public String MODBY;
        public System.DateTime MODDTTM;
        public String POLICYNUMBER;
        public String POLICYTYPE;
        public String RECEIVEDBY;
        public System.DateTime RECEIVEDDATE;


		/// <summary>
		/// Maps a column name to its position case-insensitively; unknown names give -1. Example:
		/// "PolicyType" becomes "POLICYTYPE", which gives 12.
		/// </summary>
		public override int GetColumnIndex(string name)
		{
			int iIdx = -1;
			switch(name.ToUpper()) {
				case "ADDBY":
					iIdx = 0;
					break;
				case "ADDDTTM":
					iIdx = 1;
					break;
				case "COMMENTS":
					iIdx = 2;
					break;
				case "COMPANY":
					iIdx = 3;
					break;
				case "CONTRACTORINSURANCEKEY":
					iIdx = 4;
					break;
				case "EFFDATE":
					iIdx = 5;
					break;
				case "EXPDATE":
					iIdx = 6;
					break;
				case "INSURED":
					iIdx = 7;
					break;
				case "MIGRATEDFROM":
					iIdx = 8;
					break;
				case "MODBY":
					iIdx = 9;
					break;
				case "MODDTTM":
					iIdx = 10;
					break;
				case "POLICYNUMBER":
					iIdx = 11;
					break;
				case "POLICYTYPE":
					iIdx = 12;
					break;
				case "RECEIVEDBY":
					iIdx = 13;
					break;
				case "RECEIVEDDATE":
					iIdx = 14;
					break;
			}
			return iIdx;
		}

		/// <summary>
		/// Field-by-field copy of all fifteen columns; a new column must be added here as well, or
		/// copies lose it.
		/// </summary>
		protected override void Copy(ContractorInsuranceBase.ContractorInsuranceBaseData from, ContractorInsuranceBase.ContractorInsuranceBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.COMMENTS = from.COMMENTS;
			to.COMPANY = from.COMPANY;
			to.CONTRACTORINSURANCEKEY = from.CONTRACTORINSURANCEKEY;
			to.EFFDATE = from.EFFDATE;
			to.EXPDATE = from.EXPDATE;
			to.INSURED = from.INSURED;
			to.MIGRATEDFROM = from.MIGRATEDFROM;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.POLICYNUMBER = from.POLICYNUMBER;
			to.POLICYTYPE = from.POLICYTYPE;
			to.RECEIVEDBY = from.RECEIVEDBY;
			to.RECEIVEDDATE = from.RECEIVEDDATE;
		}
	}

  	}
}
