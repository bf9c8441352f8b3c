using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;

namespace Welririx.Resources
{
    #region class DbaName

    /// <exclude />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class DbaNameBase : Welririx.Core.Business.Component, IDbaNameBase
    {
        #region members

        protected static Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        // internal storage

        private DbaNameBaseData _dbaNameBaseData = new DbaNameBaseData();
        #endregion

        public DbaNameBase()
            : base()
        {
            m_sTableName = "DbaName";
            KeyColumns.Add(new DBRef(this.m_sTableName, @"DBANAMEKEY"));
            ParentLinkages.Add(new DBParentLinkage(@"IDENTITY", @"IDKEY", @"CNTCTID"));
            SetDefaultValues();
        }

        #region serialization support

        public DbaNameBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "DbaName";
            KeyColumns.Add(new DBRef(this.m_sTableName, @"DBANAMEKEY"));
            ParentLinkages.Add(new DBParentLinkage(@"IDENTITY", @"IDKEY", @"CNTCTID"));
            SetDefaultValues();
        }
        #endregion

        #region properties

        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad(@"COMMENTS"))
                {
                    LoadByKey();
                }

                return _dbaNameBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad(@"COMMENTS"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.COMMENTS != value)
                {
                    _dbaNameBaseData.SetDirty(@"COMMENTS");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"COMMENTS");
                    _dbaNameBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"COMMENTS");
                    _dbaNameBaseData.COMMENTS = value;
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"COMMENTS", _dbaNameBaseData.COMMENTS);
                }
            }
        }

        public virtual int DbaNameKey
        {
            get
            {
                return _dbaNameBaseData.DBANAMEKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.DBANAMEKEY != value)
                {
                    _dbaNameBaseData.SetDirty(@"DBANAMEKEY");
                    bNotifyPropertyChange = true;

                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"DBANAMEKEY");
                    _dbaNameBaseData.DBANAMEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"DBANAMEKEY");
                    _dbaNameBaseData.DBANAMEKEY = value;
                }

                if (bNotifyParent)
                {
                    NotifyParent();
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"DBANAMEKEY", _dbaNameBaseData.DBANAMEKEY);
                }
            }
        }

        public virtual System.DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad(@"EFFDATE"))
                {
                    LoadByKey();
                }

                return _dbaNameBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad(@"EFFDATE"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.EFFDATE != value)
                {
                    _dbaNameBaseData.SetDirty(@"EFFDATE");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"EFFDATE");
                    _dbaNameBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"EFFDATE");
                    _dbaNameBaseData.EFFDATE = value;
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"EFFDATE", _dbaNameBaseData.EFFDATE);
                }
            }
        }

        public virtual System.DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad(@"EXPDATE"))
                {
                    LoadByKey();
                }

                return _dbaNameBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad(@"EXPDATE"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.EXPDATE != value)
                {
                    _dbaNameBaseData.SetDirty(@"EXPDATE");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"EXPDATE");
                    _dbaNameBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"EXPDATE");
                    _dbaNameBaseData.EXPDATE = value;
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"EXPDATE", _dbaNameBaseData.EXPDATE);
                }
            }
        }

        public virtual Welririx.Resources.IContactIdentity Identity
        {
            get
            {
                if (CanAutoLoad(@"IDENTITY"))
                {
                    LoadByKey();
                }
                Result res = null;
                Welririx.Core.Business.IComponent compIdentity = null;

                if (_dbaNameBaseData.IDENTITY == NullDefault.IntDefault)
                {
                    _dbaNameBaseData.IDENTITY = 1;
                    _dbaNameBaseData.SetNotNull(@"IDENTITY");
                }

                res = GetChild(@"Welririx.Resources.ContactIdentity", @"Identity", out compIdentity, true);
                if (res[0].Code == 30)
                {
                    ((IContactIdentityBase)compIdentity).IdentityKey = _dbaNameBaseData.IDENTITY;
                }
                else if (compIdentity != null)
                {
                    _dbaNameBaseData.IDENTITY = ((IContactIdentityBase)compIdentity).IdentityKey;
                    InternalOnPropertyChanged(@"IDENTITY", _dbaNameBaseData.IDENTITY);
                }

                return (Welririx.Resources.IContactIdentity)compIdentity;
            }
            set
            {
                if (CanAutoLoad(@"IDENTITY"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if ((value == null && _dbaNameBaseData.IDENTITY != NullDefault.IntDefault) ||
                    (value != null && _dbaNameBaseData.IDENTITY != value.IdentityKey))
                {
                    _dbaNameBaseData.SetDirty(@"IDENTITY");
                    bNotifyPropertyChange = true;
                }

                if (value == null || value.IdentityKey == 0)
                {
                    RemoveChild(@"Welririx.Resources.ContactIdentity", @"Identity");
                    _dbaNameBaseData.IDENTITY = 1;
                }
                else
                {
                    SetChild(@"Welririx.Resources.ContactIdentity", @"Identity", value);
                    _dbaNameBaseData.IDENTITY = value.IdentityKey;
                }
                _dbaNameBaseData.SetNotNull(@"IDENTITY");

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"IDENTITY", _dbaNameBaseData.IDENTITY);
                }
            }
        }

        public virtual bool IsPrimary
        {
            get
            {
                if (CanAutoLoad(@"ISPRIMARY"))
                {
                    LoadByKey();
                }

                return _dbaNameBaseData.ISPRIMARY == @"Y"? true: false;
            }
            set
            {
                if (CanAutoLoad(@"ISPRIMARY"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.ISPRIMARY != (value? "Y": "N"))
                {
                    _dbaNameBaseData.SetDirty(@"ISPRIMARY");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"ISPRIMARY");
                    _dbaNameBaseData.ISPRIMARY = @"N";
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"ISPRIMARY");
                    _dbaNameBaseData.ISPRIMARY = (value? "Y": "N");
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"ISPRIMARY", _dbaNameBaseData.ISPRIMARY);
                }
            }
        }

        public virtual string MigratedFrom
        {
            get
            {
                if (CanAutoLoad(@"MIGRATEDFROM"))
                {
                    LoadByKey();
                }

                return _dbaNameBaseData.MIGRATEDFROM;
            }
            set
            {
                if (CanAutoLoad(@"MIGRATEDFROM"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.MIGRATEDFROM != value)
                {
                    _dbaNameBaseData.SetDirty(@"MIGRATEDFROM");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"MIGRATEDFROM");
                    _dbaNameBaseData.MIGRATEDFROM = NullDefault.StringDefault;
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"MIGRATEDFROM");
                    _dbaNameBaseData.MIGRATEDFROM = value;
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"MIGRATEDFROM", _dbaNameBaseData.MIGRATEDFROM);
                }
            }
        }

        public virtual string Name
        {
            get
            {
                if (CanAutoLoad(@"NAME"))
                {
                    LoadByKey();
                }

                return _dbaNameBaseData.NAME;
            }
            set
            {
                if (CanAutoLoad(@"NAME"))
                {
                    LoadByKey();
                }
                bool bNotifyPropertyChange = false;

                if (_dbaNameBaseData.NAME != value)
                {
                    _dbaNameBaseData.SetDirty(@"NAME");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _dbaNameBaseData.SetNull(@"NAME");
                    _dbaNameBaseData.NAME = NullDefault.StringDefault;
                }
                else
                {
                    _dbaNameBaseData.SetNotNull(@"NAME");
                    _dbaNameBaseData.NAME = value;
                }

                if (bNotifyPropertyChange)
                {
                    InternalOnPropertyChanged(@"NAME", _dbaNameBaseData.NAME);
                }
            }
        }
        #endregion

        /// <summary>
        /// True if component is effective.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate == NullDefault.DateTimeDefault || (ExpireDate.Date >= System.DateTime.Now.Date))
                {
                    if (EffectiveDate == NullDefault.DateTimeDefault || (EffectiveDate.Date <= System.DateTime.Now.Date))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get { return (""); }
        }

        /// <summary>
        /// Underlying data store is a internal storage of the business object
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _dbaNameBaseData; }
        }

        #region methods

        /// <exclude />
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result childResult = Result.Success;


            // Vertical inheritance, call parent before child business logic
            oResult = base.CheckAllRequired();

            if (Identity != null)
            {
                childResult = Identity.CheckRequiredIDs();
            }
            if (Identity.IsNullRec || IsNull("IDENTITY") || (!childResult.IsSuccess))
            {
                oResult = oResult.Add(childResult);
                oResult = oResult.Add(new Result(4444000, ResultSeverity.Err, this.LoadLocalString("Component_ErrorRequired", "Identity", "DbaName")));
            }
            this.IsPrimary = this.IsPrimary;
            if (IsNull("NAME"))
            {
                oResult = oResult.Add(new Result(4444003, ResultSeverity.Err, this.LoadLocalString("Component_ErrorRequired", "Name", "DbaName")));
            }

            return oResult;
        }

        /// <exclude /><summary>
        /// Validate logical data in memory for saving over all child components.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            // Child class calls in database validation for all child components.
            Result oResult = Result.Success;
            Result childResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();
            if (Identity != null)
            {
                childResult = Identity.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4444001, ResultSeverity.Err, this.LoadLocalString("Component_ErrorInvalidRecord", "Identity")));
                    oResult = oResult.Add(childResult);
                }
                else if (this.IsDirty("IDENTITY") && !Identity.IsEffective && Identity.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Err, this.LoadLocalString("Component_ErrorNotEffective", "Identity")));
                }
                else
                {
                    this.Identity = this.Identity;
                }
            }

            return oResult;
        }

        /// <exclude />
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {
                case "ADDBY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.ADDDTTM;
                    break;
                }
                case "COMMENTS" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.COMMENTS;
                    break;
                }
                case "DBANAMEKEY" :
                {
                    result = _dbaNameBaseData.DBANAMEKEY;
                    break;
                }
                case "EFFDATE" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.EFFDATE;
                    break;
                }
                case "EXPDATE" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.EXPDATE;
                    break;
                }
                case "IDENTITY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.IDENTITY;
                    break;
                }
                case "ISPRIMARY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.ISPRIMARY;
                    break;
                }
                case "MIGRATEDFROM" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.MIGRATEDFROM;
                    break;
                }
                case "MODBY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.MODBY;
                    break;
                }
                case "MODDTTM" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.MODDTTM;
                    break;
                }
                case "NAME" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _dbaNameBaseData.NAME;
                    break;
                }
                default :
                {
                    result = base.GetDataValue(name);
                    break;
                }
            }

            return result;
        }

        /// <exclude />
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey(@"DBANAME_IDENTITY1"))
            {
                Welririx.Core.Data.CRelation oFKRelation = new Welririx.Core.Data.CRelation();

                oFKRelation.Name = @"DBANAME_IDENTITY";
                oFKRelation.FromProdFamAndTable = @"Resources.DbaName";
                oFKRelation.FromKey = @"IDENTITY";
                oFKRelation.ToProdFamAndTable = @"Resources.CNTCTID";
                oFKRelation.ToKey = @"IDKEY";
                oFKRelation.CommonID = @"DbaNames";
                oFKRelationships.Add( @"DBANAME_IDENTITY1", oFKRelation );
            }

            return oResult;
        }

        /// <exclude />
        public static Result GetSchemaTable(out Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Core.Data.SchemaTable();

                        oTable.Name = @"DbaName";
                        oTable.Owner = @"Resources";
                        oTable.CommonID = @"DbaName";
                        oTable.ProductFamily = @"Resources";
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.Resources.DbaName";
                        oTable.TableType = TableType.Child;

                        Core.Data.SchemaColumn oColumn;

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"ADDBY";
                        oColumn.CommonID = @"AddedBy";
                        oColumn.DataType = @"V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"ADDBY", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"ADDDTTM";
                        oColumn.CommonID = @"AddedDateTime";
                        oColumn.DataType = @"T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"ADDDTTM", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"COMMENTS";
                        oColumn.CommonID = @"Comments";
                        oColumn.DataType = @"N";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"COMMENTS", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"DBANAMEKEY";
                        oColumn.CommonID = @"DbaNameKey";
                        oColumn.DataType = @"I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = @"PRIMARY";
                        oColumn.RefTable = @"ZEQ_DbaName";
                        oTable.PrimaryKeyColl.Add(@"DBANAMEKEY");
                        oTable.Columns.Add( @"DBANAMEKEY", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"EFFDATE";
                        oColumn.CommonID = @"EffectiveDate";
                        oColumn.DataType = @"T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"EFFDATE", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"EXPDATE";
                        oColumn.CommonID = @"ExpireDate";
                        oColumn.DataType = @"T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"EXPDATE", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"IDENTITY";
                        oColumn.CommonID = @"Identity";
                        oColumn.DataType = @"I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = @"Resources.CNTCTID";
                        oColumn.FKeyAsCommonID = @"Resources.ContactIdentity";
                        oColumn.FKeyColName = @"IDKEY";
                        oTable.Columns.Add( @"IDENTITY", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"ISPRIMARY";
                        oColumn.CommonID = @"IsPrimary";
                        oColumn.DataType = @"V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add( @"ISPRIMARY", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"MODBY";
                        oColumn.CommonID = @"LastModifiedBy";
                        oColumn.DataType = @"V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"MODBY", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"MODDTTM";
                        oColumn.CommonID = @"LastModifiedDateTime";
                        oColumn.DataType = @"T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"MODDTTM", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"MIGRATEDFROM";
                        oColumn.CommonID = @"MigratedFrom";
                        oColumn.DataType = @"V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"MIGRATEDFROM", oColumn );

                        oColumn = new Core.Data.SchemaColumn();
                        oColumn.Name = @"NAME";
                        oColumn.CommonID = @"Name";
                        oColumn.DataType = @"V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @" ";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add( @"NAME", oColumn );

                        m_SchemaTable = oTable;                        
                    }
                }
            }

            oTable = m_SchemaTable;
            return oResult;
        }

        /// <exclude />
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // Leaf Class, Return Null String.
            return null;
        }

        /// <exclude />
        protected override Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
        {
            Core.Result oResult = Core.Result.Success;
            oTable = null;

            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        /// <exclude />
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _dbaNameBaseData.ADDBY)
                        {
                            _dbaNameBaseData.SetDirty(@"ADDBY");
                            _dbaNameBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged(@"ADDBY", _dbaNameBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"ADDBY");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"ADDBY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "ADDDTTM" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _dbaNameBaseData.ADDDTTM)
                        {
                            _dbaNameBaseData.SetDirty(@"ADDDTTM");
                            _dbaNameBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged(@"ADDDTTM", _dbaNameBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"ADDDTTM");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"ADDDTTM");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                }
                case "COMMENTS" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _dbaNameBaseData.COMMENTS)
                        {
                            _dbaNameBaseData.SetDirty(@"COMMENTS");
                            _dbaNameBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged(@"COMMENTS", _dbaNameBaseData.COMMENTS);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"COMMENTS");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"COMMENTS");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "DBANAMEKEY" :
                {
                    if (value is int)
                    {
                        if ((int)value != _dbaNameBaseData.DBANAMEKEY)
                        {
                            _dbaNameBaseData.SetDirty(@"DBANAMEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _dbaNameBaseData.DBANAMEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged(@"DBANAMEKEY", _dbaNameBaseData.DBANAMEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"DBANAMEKEY");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"DBANAMEKEY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "EFFDATE" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _dbaNameBaseData.EFFDATE)
                        {
                            _dbaNameBaseData.SetDirty(@"EFFDATE");
                            _dbaNameBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged(@"EFFDATE", _dbaNameBaseData.EFFDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"EFFDATE");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"EFFDATE");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                }
                case "EXPDATE" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _dbaNameBaseData.EXPDATE)
                        {
                            _dbaNameBaseData.SetDirty(@"EXPDATE");
                            _dbaNameBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged(@"EXPDATE", _dbaNameBaseData.EXPDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"EXPDATE");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"EXPDATE");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                }
                case "IDENTITY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _dbaNameBaseData.IDENTITY)
                        {
                            _dbaNameBaseData.SetDirty(@"IDENTITY");
                            _dbaNameBaseData.IDENTITY = (int)value;
                            InternalOnPropertyChanged(@"IDENTITY", _dbaNameBaseData.IDENTITY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"IDENTITY");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"IDENTITY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "ISPRIMARY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _dbaNameBaseData.ISPRIMARY)
                        {
                            _dbaNameBaseData.SetDirty(@"ISPRIMARY");
                            _dbaNameBaseData.ISPRIMARY = (string)value;
                            InternalOnPropertyChanged(@"ISPRIMARY", _dbaNameBaseData.ISPRIMARY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"ISPRIMARY");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"ISPRIMARY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "MIGRATEDFROM" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _dbaNameBaseData.MIGRATEDFROM)
                        {
                            _dbaNameBaseData.SetDirty(@"MIGRATEDFROM");
                            _dbaNameBaseData.MIGRATEDFROM = (string)value;
                            InternalOnPropertyChanged(@"MIGRATEDFROM", _dbaNameBaseData.MIGRATEDFROM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"MIGRATEDFROM");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"MIGRATEDFROM");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "MODBY" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _dbaNameBaseData.MODBY)
                        {
                            _dbaNameBaseData.SetDirty(@"MODBY");
                            _dbaNameBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged(@"MODBY", _dbaNameBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"MODBY");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"MODBY");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "MODDTTM" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _dbaNameBaseData.MODDTTM)
                        {
                            _dbaNameBaseData.SetDirty(@"MODDTTM");
                            _dbaNameBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged(@"MODDTTM", _dbaNameBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"MODDTTM");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"MODDTTM");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                }
                case "NAME" :
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _dbaNameBaseData.NAME)
                        {
                            _dbaNameBaseData.SetDirty(@"NAME");
                            _dbaNameBaseData.NAME = (string)value;
                            InternalOnPropertyChanged(@"NAME", _dbaNameBaseData.NAME);
                        }

                        if (IsEmptyValue(value))
                        {
                            _dbaNameBaseData.SetNull(@"NAME");
                        }
                        else
                        {
                            _dbaNameBaseData.SetNotNull(@"NAME");
                        }
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                default :
                {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }

            return result;
        }

        /// <exclude />
        public override void SetDefaultValues()
        {
            _dbaNameBaseData.ADDBY = NullDefault.StringDefault;
            _dbaNameBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _dbaNameBaseData.COMMENTS = NullDefault.StringDefault;
            _dbaNameBaseData.DBANAMEKEY = NullDefault.IntDefault;
            _dbaNameBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _dbaNameBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _dbaNameBaseData.IDENTITY = NullDefault.IntDefault;
            _dbaNameBaseData.ISPRIMARY = @"N";
            _dbaNameBaseData.MIGRATEDFROM = NullDefault.StringDefault;
            _dbaNameBaseData.MODBY = NullDefault.StringDefault;
            _dbaNameBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _dbaNameBaseData.NAME = @" ";
            base.SetDefaultValues();
        }

        #endregion

        /// <exclude />
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class DbaNameBaseData : Welririx.Core.Business.ComponentData<DbaNameBaseData>
        {
            /// <exclude /><summary>
            /// Data member representing the DbaName business object's ADDBY property.
            /// </summary>
            public string ADDBY;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's ADDDTTM property.
            /// </summary>
            public System.DateTime ADDDTTM;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's COMMENTS property.
            /// </summary>
            public string COMMENTS;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's DBANAMEKEY property.
            /// </summary>
            public int DBANAMEKEY;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's EFFDATE property.
            /// </summary>
            public System.DateTime EFFDATE;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's EXPDATE property.
            /// </summary>
            public System.DateTime EXPDATE;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's IDENTITY property.
            /// </summary>
            public int IDENTITY;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's ISPRIMARY property.
            /// </summary>
            public string ISPRIMARY;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's MIGRATEDFROM property.
            /// </summary>
            public string MIGRATEDFROM;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's MODBY property.
            /// </summary>
            public string MODBY;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's MODDTTM property.
            /// </summary>
            public System.DateTime MODDTTM;

            /// <exclude /><summary>
            /// Data member representing the DbaName business object's NAME property.
            /// </summary>
            public string NAME;

            /// <exclude />
            public DbaNameBaseData(): base(12)
            {
            }

            /// <exclude />
            public override int GetColumnIndex(string name)
            {
                int retVal = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                            retVal = 0;
                            break;
                    case "ADDDTTM":
                            retVal = 1;
                            break;
                    case "COMMENTS":
                            retVal = 2;
                            break;
                    case "DBANAMEKEY":
                            retVal = 3;
                            break;
                    case "EFFDATE":
                            retVal = 4;
                            break;
                    case "EXPDATE":
                            retVal = 5;
                            break;
                    case "IDENTITY":
                            retVal = 6;
                            break;
                    case "ISPRIMARY":
                            retVal = 7;
                            break;
                    case "MIGRATEDFROM":
                            retVal = 8;
                            break;
                    case "MODBY":
                            retVal = 9;
                            break;
                    case "MODDTTM":
                            retVal = 10;
                            break;
                    case "NAME":
                            retVal = 11;
                            break;
                }

                return retVal;
            }

            protected override void Copy(Welririx.Resources.DbaNameBase.DbaNameBaseData from, Welririx.Resources.DbaNameBase.DbaNameBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.DBANAMEKEY = from.DBANAMEKEY;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.IDENTITY = from.IDENTITY;
                to.ISPRIMARY = from.ISPRIMARY;
                to.MIGRATEDFROM = from.MIGRATEDFROM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
            }
        }
    }
    #endregion
}
