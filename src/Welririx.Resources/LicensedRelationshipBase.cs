namespace Welririx.Resources
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    
    /// <summary>
    /// Auto-generated abstract base class to wraps database table LicensedRelationship.
    /// Application developers should not modify this code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicensedRelationshipBase : Component, ILicensedRelationshipBase
    {
        #region ==================== INTERNAL DECLARATIONS ====================

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
        private LicensedRelationshipBaseData _licensedRelationshipBaseData = new LicensedRelationshipBaseData();

        #endregion INTERNAL DECLARATIONS

        #region ==================== CONSTRUCTORS ====================

        public LicensedRelationshipBase() : base()
        {
            this.m_sTableName = "LicensedRelationship";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "LICENSEDRELATIONSHIPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("LICENSEE", "IDKEY", "CNTCTID"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("LICENSEPROVIDEDFOR", "IDKEY", "CNTCTID"));

            SetDefaultValues();
        }

        /// <summary>Initializes a new instance of the LicensedRelationship</summary>
        public LicensedRelationshipBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "LicensedRelationship";

            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "LICENSEDRELATIONSHIPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("LICENSEE", "IDKEY", "CNTCTID"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("LICENSEPROVIDEDFOR", "IDKEY", "CNTCTID"));

            SetDefaultValues();
        }
        #endregion CONSTRUCTORS



        #region ==================== PROPERTIES ====================

        public virtual DateTime EffectiveDate {
            get {
                if (this.CanAutoLoad("EFFDATE")) { this.LoadByKey(); }
                return _licensedRelationshipBaseData.EFFDATE;
            }
            set {
                if (this.CanAutoLoad("EFFDATE")) { this.LoadByKey(); }
                bool isDirty = false;
                // check if value has changed
                if (_licensedRelationshipBaseData.EFFDATE != value) {
                    _licensedRelationshipBaseData.SetDirty("EFFDATE");
                    isDirty = true;
                }
                //  check for null value
                if (IsEmptyValue(value)) {
                    
                    _licensedRelationshipBaseData.SetNull("EFFDATE");
                    _licensedRelationshipBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                   _licensedRelationshipBaseData.SetNotNull("EFFDATE");
                   _licensedRelationshipBaseData.EFFDATE = value;
                }
                if (isDirty) {
                    // notify data collections and components that depend on this property
                    InternalOnPropertyChanged("EFFDATE", _licensedRelationshipBaseData.EFFDATE);
                }
            }
        }
      
        public virtual DateTime ExpireDate {
            get {
                if (this.CanAutoLoad("EXPDATE")) { this.LoadByKey(); }
                return _licensedRelationshipBaseData.EXPDATE;
            }
            set {
                if (this.CanAutoLoad("EXPDATE")) { this.LoadByKey(); }
                bool isDirty = false;
                // check if value has changed
                if (_licensedRelationshipBaseData.EXPDATE != value) {
                    _licensedRelationshipBaseData.SetDirty("EXPDATE");
                    isDirty = true;
                }
                //  check for null value
                if (IsEmptyValue(value)) {
                    
                    _licensedRelationshipBaseData.SetNull("EXPDATE");
                    _licensedRelationshipBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                   _licensedRelationshipBaseData.SetNotNull("EXPDATE");
                   _licensedRelationshipBaseData.EXPDATE = value;
                }
                if (isDirty) {
                    // notify data collections and components that depend on this property
                    InternalOnPropertyChanged("EXPDATE", _licensedRelationshipBaseData.EXPDATE);
                }
            }
        }

        public virtual int LicensedRelationshipKey {
            get {
                return _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY;
            }
            set  {
                bool notifyParent = false;
                bool isDirty = false;
                // check if value has changed
                if (_licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY != value) {
                    _licensedRelationshipBaseData.SetDirty("LICENSEDRELATIONSHIPKEY");
                    isDirty = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                //  check for null value
                if (IsEmptyValue(value)) {
                    
                    _licensedRelationshipBaseData.SetNull("LICENSEDRELATIONSHIPKEY");
                    _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = NullDefault.IntDefault;
                }
                else {
                   _licensedRelationshipBaseData.SetNotNull("LICENSEDRELATIONSHIPKEY");
                   _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = value;
                }
                if (notifyParent) {
                    // let my parent know that I have has changed
                    base.NotifyParent();
                }
                if (isDirty) {
                    // notify data collections and components that depend on this property
                    InternalOnPropertyChanged("LICENSEDRELATIONSHIPKEY", _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY);
                }
            }
        }

        public virtual IContactIdentity Licensee {
            get {  
                if (this.CanAutoLoad("LICENSEE")) { this.LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (_licensedRelationshipBaseData.LICENSEE == NullDefault.IntDefault) {
                  _licensedRelationshipBaseData.LICENSEE =  1; 
                  _licensedRelationshipBaseData.SetNotNull("LICENSEE");
                }
                result = GetChild("Welririx.Resources.ContactIdentity", "Licensee", out child, true);
                // we may need to check the co returned. It could possibly be null
                if (result[0].Code == 30L ) {
                   ((IContactIdentityBase)child).IdentityKey = _licensedRelationshipBaseData.LICENSEE;
                }
                else if (child != null) {
                   _licensedRelationshipBaseData.LICENSEE = ((IContactIdentityBase)child).IdentityKey;
                   this.InternalOnPropertyChanged("LICENSEE", _licensedRelationshipBaseData.LICENSEE);
                }
                return (IContactIdentity)child;
            }
            set  {
                if (this.CanAutoLoad("LICENSEE")) { this.LoadByKey(); }
                bool isDirty = false;
                // check if value has changed
                if ( ((value == null) && (_licensedRelationshipBaseData.LICENSEE != NullDefault.IntDefault)) || ((value != null) && (_licensedRelationshipBaseData.LICENSEE != value.IdentityKey)) ) {
                    _licensedRelationshipBaseData.SetDirty("LICENSEE");
                    isDirty = true;
                }
                if ( (value == null) || (value.IdentityKey == 0))  {
                    
                    RemoveChild("Welririx.Resources.ContactIdentity", "Licensee") ;
                    _licensedRelationshipBaseData.LICENSEE =  1; 
                   }
                else {
                    SetChild("Welririx.Resources.ContactIdentity", "Licensee",  value );
                    _licensedRelationshipBaseData.LICENSEE = value.IdentityKey;
                }
                _licensedRelationshipBaseData.SetNotNull("LICENSEE");
                if (isDirty) {
                    // notify data collections and components that depend on this property
                    InternalOnPropertyChanged("LICENSEE", _licensedRelationshipBaseData.LICENSEE);
                }
            }
        }

        public virtual IContactIdentity LicenseProvidedFor {
            get {  
                if (this.CanAutoLoad("LICENSEPROVIDEDFOR")) { this.LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (_licensedRelationshipBaseData.LICENSEPROVIDEDFOR == NullDefault.IntDefault) {
                  _licensedRelationshipBaseData.LICENSEPROVIDEDFOR =  1; 
                  _licensedRelationshipBaseData.SetNotNull("LICENSEPROVIDEDFOR");
                }
                result = GetChild("Welririx.Resources.ContactIdentity", "LicenseProvidedFor", out child, true);
                // we may need to check the co returned. It could possibly be null
                if (result[0].Code == 30L ) {
                   ((IContactIdentityBase)child).IdentityKey = _licensedRelationshipBaseData.LICENSEPROVIDEDFOR;
                }
                else if (child != null) {
                   _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = ((IContactIdentityBase)child).IdentityKey;
                   this.InternalOnPropertyChanged("LICENSEPROVIDEDFOR", _licensedRelationshipBaseData.LICENSEPROVIDEDFOR);
                }
                return (IContactIdentity)child;
            }
            set  {
                if (this.CanAutoLoad("LICENSEPROVIDEDFOR")) { this.LoadByKey(); }
                bool isDirty = false;
                // check if value has changed
                if ( ((value == null) && (_licensedRelationshipBaseData.LICENSEPROVIDEDFOR != NullDefault.IntDefault)) || ((value != null) && (_licensedRelationshipBaseData.LICENSEPROVIDEDFOR != value.IdentityKey)) ) {
                    _licensedRelationshipBaseData.SetDirty("LICENSEPROVIDEDFOR");
                    isDirty = true;
                }
                if ( (value == null) || (value.IdentityKey == 0))  {
                    
                    RemoveChild("Welririx.Resources.ContactIdentity", "LicenseProvidedFor") ;
                    _licensedRelationshipBaseData.LICENSEPROVIDEDFOR =  1; 
                   }
                else {
                    SetChild("Welririx.Resources.ContactIdentity", "LicenseProvidedFor",  value );
                    _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = value.IdentityKey;
                }
                _licensedRelationshipBaseData.SetNotNull("LICENSEPROVIDEDFOR");
                if (isDirty) {
                    // notify data collections and components that depend on this property
                    InternalOnPropertyChanged("LICENSEPROVIDEDFOR", _licensedRelationshipBaseData.LICENSEPROVIDEDFOR);
                }
            }
        }

        public virtual int MigratedFrom {
            get {
                if (this.CanAutoLoad("MIGRATEDFROM")) { this.LoadByKey(); }
                return _licensedRelationshipBaseData.MIGRATEDFROM;
            }
            set {
                if (this.CanAutoLoad("MIGRATEDFROM")) { this.LoadByKey(); }
                bool isDirty = false;
                // check if value has changed
                if (_licensedRelationshipBaseData.MIGRATEDFROM != value) {
                    _licensedRelationshipBaseData.SetDirty("MIGRATEDFROM");
                    isDirty = true;
                }
                //  check for null value
                if (IsEmptyValue(value)) {
                    
                    _licensedRelationshipBaseData.SetNull("MIGRATEDFROM");
                    _licensedRelationshipBaseData.MIGRATEDFROM = NullDefault.IntDefault;
                }
                else {
                   _licensedRelationshipBaseData.SetNotNull("MIGRATEDFROM");
                   _licensedRelationshipBaseData.MIGRATEDFROM = value;
                }
                if (isDirty) {
                    // notify data collections and components that depend on this property
                    InternalOnPropertyChanged("MIGRATEDFROM", _licensedRelationshipBaseData.MIGRATEDFROM);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                return (((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= System.DateTime.Now.Date))
                    && ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= System.DateTime.Now.Date)));
            }
        }

        public override string SystemLicense {get { return "";} }

        #endregion PROPERTIES



        #region ==================== METHODS ====================
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.PRIVATE_VISIBILITY)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _licensedRelationshipBaseData;
            }

        }
      
        /// <summary>
        /// Checks the "required" fields. This method is called when the Component is saved
        /// to the Database.
        /// </summary>
        /// <returns>Returns a Result with the Code and Severity of the results.</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            // Must always include the base implementation.
            result = base.CheckAllRequired();

            // Check required properties
            if (Licensee != null) { childResult = Licensee.CheckRequiredIDs(); }
            if ((Licensee.IsNullRec || IsNull("LICENSEE")) || !childResult.IsSuccess) { 
              result = result.Add(childResult);
              result = result.Add(new Result(4472001L, ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorRequired", "Licensee", "LicensedRelationship")));
            }
            if (LicenseProvidedFor != null) { childResult = LicenseProvidedFor.CheckRequiredIDs(); }
            if ((LicenseProvidedFor.IsNullRec || IsNull("LICENSEPROVIDEDFOR")) || !childResult.IsSuccess) { 
              result = result.Add(childResult);
              result = result.Add(new Result(4472003L, ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorRequired", "LicenseProvidedFor", "LicensedRelationship")));
            }

            return result;
        }

        /// <summary>
        /// Checks that any child components have a valid reference in the database before this component
        /// is inserted or updated in the database. This method is called when the Component is saved
        /// to the Database.
        /// </summary>
        /// <returns>Returns a Result with the Code and Severity of the results.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            // Must always include the base implementation.
            result = base.CheckChildrenInDatabase();

            // If the reference to a child component is not null, call the child's CheckInDatabase method
            // and add an error to the result if the child reference is invalid.
            if (Licensee != null) {
              childResult = Licensee.CheckInDatabase();
              if (!childResult.IsSuccess) {
                result = result.Add(new Result(4472002L, ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorInvalidRecord", "Licensee")));
                result = result.Add(childResult);
              }
              else if (IsDirty("LICENSEE") && !this.Licensee.IsEffective && this.Licensee.IsLoaded) {
                result = result.Add(new Result(2029L, ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorNotEffective", "Licensee")));
              }
              else { Licensee = Licensee; }
            }
            if (LicenseProvidedFor != null) {
              childResult = LicenseProvidedFor.CheckInDatabase();
              if (!childResult.IsSuccess) {
                result = result.Add(new Result(4472004L, ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorInvalidRecord", "LicenseProvidedFor")));
                result = result.Add(childResult);
              }
              else if (IsDirty("LICENSEPROVIDEDFOR") && !this.LicenseProvidedFor.IsEffective && this.LicenseProvidedFor.IsLoaded) {
                result = result.Add(new Result(2029L, ResultSeverity.ERROR, this.LoadLocalString("Component_ErrorNotEffective", "LicenseProvidedFor")));
              }
              else { LicenseProvidedFor = LicenseProvidedFor; }
            }

            return result;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        public override object GetDataValue(string name) {
            object oRet = null;
            switch (name.ToUpper())
            {
                case "ADDBY": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.ADDBY;
                    break;
                }

                case "ADDDTTM": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.ADDDTTM;
                    break;
                }

                case "EFFDATE": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.EFFDATE;
                    break;
                }

                case "EXPDATE": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.EXPDATE;
                    break;
                }

                case "LICENSEDRELATIONSHIPKEY": {
                    oRet = _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY;
                    break;
                }

                case "LICENSEE": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.LICENSEE;
                    break;
                }

                case "LICENSEPROVIDEDFOR": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.LICENSEPROVIDEDFOR;
                    break;
                }

                case "MIGRATEDFROM": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.MIGRATEDFROM;
                    break;
                }

                case "MODBY": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.MODBY;
                    break;
                }

                case "MODDTTM": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oRet = _licensedRelationshipBaseData.MODDTTM;
                    break;
                }

                default: {
                    oRet = base.GetDataValue(name);
                    break;
                }
            }
            return oRet;
        }

        /// <summary>
        /// Gets all of the relationships of the current table.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("LICENSEPROVIDEDFOR1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "LICENSEPROVIDEDFOR";
                oCRelation.FromProdFamAndTable = "Resources.LicensedRelationship";
                oCRelation.FromKey = "LICENSEE";
                oCRelation.ToProdFamAndTable = "Resources.CNTCTID";
                oCRelation.ToKey = "IDKEY";
                oCRelation.CommonID = "LicenseProvidedFor";
                oFKRelationships.Add("LICENSEPROVIDEDFOR1", oCRelation);
            }
            if (!oFKRelationships.ContainsKey("LICENSEES1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "LICENSEES";
                oCRelation.FromProdFamAndTable = "Resources.LicensedRelationship";
                oCRelation.FromKey = "LICENSEPROVIDEDFOR";
                oCRelation.ToProdFamAndTable = "Resources.CNTCTID";
                oCRelation.ToKey = "IDKEY";
                oCRelation.CommonID = "Licensees";
                oFKRelationships.Add("LICENSEES1", oCRelation);
            }
            return oResult;
        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Note: Everytime a new schema object is loaded, it is cached in the static 
            // variable m_SchemaTable so the next time the object is instantiated the cached 
            // version is used
            if (m_SchemaTable == null) {
            lock(m_SchemaTableSync) {
                if (m_SchemaTable == null) {
                    Welririx.Core.Data.SchemaColumn oColumn = null;
                    oTable = new Welririx.Core.Data.SchemaTable();
                    oTable.Name = "LicensedRelationship";
                    oTable.Owner = "Resources";
                    oTable.CommonID = "LicensedRelationship";
                    oTable.ProductFamily = "Resources";
                    oTable.HasNullRec = true;
                    oTable.Moniker  = "Welririx.Resources.LicensedRelationship";
                    oTable.TableType = Welririx.Core.Data.TableType.DATABASE_TABLE;

                    // Column Name: ADDBY   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "ADDBY";
                    oColumn.CommonID = "AddedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", oColumn);



                    // Column Name: ADDDTTM   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "ADDDTTM";
                    oColumn.CommonID = "AddedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "GETDATE()";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", oColumn);



                    // Column Name: EFFDATE   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "EFFDATE";
                    oColumn.CommonID = "EffectiveDate";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("EFFDATE", oColumn);



                    // Column Name: EXPDATE   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "EXPDATE";
                    oColumn.CommonID = "ExpireDate";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("EXPDATE", oColumn);



                    // Column Name: MODBY   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "MODBY";
                    oColumn.CommonID = "LastModifiedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", oColumn);



                    // Column Name: MODDTTM   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "MODDTTM";
                    oColumn.CommonID = "LastModifiedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", oColumn);



                    // Column Name: LICENSEDRELATIONSHIPKEY   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "LICENSEDRELATIONSHIPKEY";
                    oColumn.CommonID = "LicensedRelationshipKey";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    #pragma warning disable 612
                    oColumn.Key = "PRIMARY";
                    oColumn.RefTable = "ZEQ_LicensedRelationship";
                    #pragma warning restore 612
                    oTable.PrimaryKeyColl.Add("LICENSEDRELATIONSHIPKEY");
                    oTable.Columns.Add("LICENSEDRELATIONSHIPKEY", oColumn);



                    // Column Name: LICENSEE   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "LICENSEE";
                    oColumn.CommonID = "Licensee";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Resources.CNTCTID";
                    oColumn.FKeyAsCommonID = "Resources.ContactIdentity";
                    oColumn.FKeyColName = "IDKEY";
                    oTable.Columns.Add("LICENSEE", oColumn);



                    // Column Name: LICENSEPROVIDEDFOR   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "LICENSEPROVIDEDFOR";
                    oColumn.CommonID = "LicenseProvidedFor";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Resources.CNTCTID";
                    oColumn.FKeyAsCommonID = "Resources.ContactIdentity";
                    oColumn.FKeyColName = "IDKEY";
                    oTable.Columns.Add("LICENSEPROVIDEDFOR", oColumn);



                    // Column Name: MIGRATEDFROM   
                    oColumn = new Welririx.Core.Data.SchemaColumn();
                    oColumn.Name = "MIGRATEDFROM";
                    oColumn.CommonID = "MigratedFrom";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MIGRATEDFROM", oColumn);
                    m_SchemaTable = oTable;
                }}}
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }


        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is string) {
                    if ((string)value != _licensedRelationshipBaseData.ADDBY) {
                        _licensedRelationshipBaseData.SetDirty("ADDBY");
                        _licensedRelationshipBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _licensedRelationshipBaseData.ADDBY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("ADDBY");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("ADDBY");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "ADDDTTM": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime) {
                    if ((System.DateTime)value != _licensedRelationshipBaseData.ADDDTTM) {
                        _licensedRelationshipBaseData.SetDirty("ADDDTTM");
                        _licensedRelationshipBaseData.ADDDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _licensedRelationshipBaseData.ADDDTTM);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("ADDDTTM");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("ADDDTTM");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "EFFDATE": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime) {
                    if ((System.DateTime)value != _licensedRelationshipBaseData.EFFDATE) {
                        _licensedRelationshipBaseData.SetDirty("EFFDATE");
                        _licensedRelationshipBaseData.EFFDATE = (System.DateTime)value;
                        InternalOnPropertyChanged("EFFDATE", _licensedRelationshipBaseData.EFFDATE);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("EFFDATE");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("EFFDATE");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "EXPDATE": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime) {
                    if ((System.DateTime)value != _licensedRelationshipBaseData.EXPDATE) {
                        _licensedRelationshipBaseData.SetDirty("EXPDATE");
                        _licensedRelationshipBaseData.EXPDATE = (System.DateTime)value;
                        InternalOnPropertyChanged("EXPDATE", _licensedRelationshipBaseData.EXPDATE);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("EXPDATE");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("EXPDATE");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "LICENSEDRELATIONSHIPKEY": {
                    if (value is int) {
                    if ((int)value != _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY) {
                        _licensedRelationshipBaseData.SetDirty("LICENSEDRELATIONSHIPKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY = (int)value;
                        base.NotifyParent();
                        InternalOnPropertyChanged("LICENSEDRELATIONSHIPKEY", _licensedRelationshipBaseData.LICENSEDRELATIONSHIPKEY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("LICENSEDRELATIONSHIPKEY");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("LICENSEDRELATIONSHIPKEY");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "LICENSEE": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is int) {
                    if ((int)value != _licensedRelationshipBaseData.LICENSEE) {
                        _licensedRelationshipBaseData.SetDirty("LICENSEE");
                        _licensedRelationshipBaseData.LICENSEE = (int)value;
                        InternalOnPropertyChanged("LICENSEE", _licensedRelationshipBaseData.LICENSEE);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("LICENSEE");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("LICENSEE");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "LICENSEPROVIDEDFOR": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is int) {
                    if ((int)value != _licensedRelationshipBaseData.LICENSEPROVIDEDFOR) {
                        _licensedRelationshipBaseData.SetDirty("LICENSEPROVIDEDFOR");
                        _licensedRelationshipBaseData.LICENSEPROVIDEDFOR = (int)value;
                        InternalOnPropertyChanged("LICENSEPROVIDEDFOR", _licensedRelationshipBaseData.LICENSEPROVIDEDFOR);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("LICENSEPROVIDEDFOR");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("LICENSEPROVIDEDFOR");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "MIGRATEDFROM": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is int) {
                    if ((int)value != _licensedRelationshipBaseData.MIGRATEDFROM) {
                        _licensedRelationshipBaseData.SetDirty("MIGRATEDFROM");
                        _licensedRelationshipBaseData.MIGRATEDFROM = (int)value;
                        InternalOnPropertyChanged("MIGRATEDFROM", _licensedRelationshipBaseData.MIGRATEDFROM);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("MIGRATEDFROM");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("MIGRATEDFROM");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "MODBY": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is string) {
                    if ((string)value != _licensedRelationshipBaseData.MODBY) {
                        _licensedRelationshipBaseData.SetDirty("MODBY");
                        _licensedRelationshipBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _licensedRelationshipBaseData.MODBY);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("MODBY");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("MODBY");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }

                case "MODDTTM": {
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime) {
                    if ((System.DateTime)value != _licensedRelationshipBaseData.MODDTTM) {
                        _licensedRelationshipBaseData.SetDirty("MODDTTM");
                        _licensedRelationshipBaseData.MODDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _licensedRelationshipBaseData.MODDTTM);
                    }
                    if (Component.IsEmptyValue(value)) {
                        
                        _licensedRelationshipBaseData.SetNull("MODDTTM");
                    }
                    else {
                       _licensedRelationshipBaseData.SetNotNull("MODDTTM");
                    }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011L, (Welririx.Core.ResultSeverity.ERROR), this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }

                default: {
                    oResult = base.SetDataValue(name, value);
                    break;
                }
            }
            return oResult;
        }

        public override void SetDefaultValues() {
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

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicensedRelationshipBaseData : ComponentData<LicensedRelationshipBase.LicensedRelationshipBaseData> 
        {                
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public int LICENSEDRELATIONSHIPKEY;
            public int LICENSEE;
            public int LICENSEPROVIDEDFOR;
            public int MIGRATEDFROM;
            public System.String MODBY;
            public System.DateTime MODDTTM;

            #region Constructors

            public LicensedRelationshipBaseData() : base(10) {
            }
            
            #endregion Constructors

            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper()) {
                    case "ADDBY": {
                        return 0;
                    }
                    case "ADDDTTM": {
                        return 1;
                    }
                    case "EFFDATE": {
                        return 2;
                    }
                    case "EXPDATE": {
                        return 3;
                    }
                    case "LICENSEDRELATIONSHIPKEY": {
                        return 4;
                    }
                    case "LICENSEE": {
                        return 5;
                    }
                    case "LICENSEPROVIDEDFOR": {
                        return 6;
                    }
                    case "MIGRATEDFROM": {
                        return 7;
                    }
                    case "MODBY": {
                        return 8;
                    }
                    case "MODDTTM": {
                        return 9;
                    }
                    default: {
                        return -1;
                    }
                }
            }

            protected override void Copy(LicensedRelationshipBase.LicensedRelationshipBaseData from, LicensedRelationshipBase.LicensedRelationshipBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.LICENSEDRELATIONSHIPKEY = from.LICENSEDRELATIONSHIPKEY;
                to.LICENSEE = from.LICENSEE;
                to.LICENSEPROVIDEDFOR = from.LICENSEPROVIDEDFOR;
                to.MIGRATEDFROM = from.MIGRATEDFROM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        #endregion METHODS
    }
} // end of root namespace
