using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	#region Class CompanyTypeBase : ComponentCode
	/// <summary>
	/// Base class for CompanyType.
	///
	///
	/// This is an active record object.  Note: you need to call Add() or Update() to persist any
	/// changes that you have made to this object.
	/// 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public abstract class CompanyTypeBase
	: ComponentCode
		, ICompanyTypeBase
	{

	#region Members: column names in the database

        /// <summary>
        /// Column Name: ADDBY
        /// </summary>
        public const string AddedByColumn = "ADDBY";

        /// <summary>
        /// Column Name: ADDDTTM
        /// </summary>
        public const string AddedDateTimeColumn = "ADDDTTM";

        /// <summary>
        /// Column Name: CODE
        /// </summary>
        public const string CodeColumn = "CODE";

        /// <summary>
        /// Column Name: DESCRIPT
        /// </summary>
        public const string DescriptionColumn = "DESCRIPT";

        /// <summary>
        /// Column Name: EFFDATE
        /// </summary>
        public const string EffectiveDateColumn = "EFFDATE";

        /// <summary>
        /// Column Name: EXPDATE
        /// </summary>
        public const string ExpireDateColumn = "EXPDATE";

        /// <summary>
        /// Column Name: MODBY
        /// </summary>
        public const string LastModifiedByColumn = "MODBY";

        /// <summary>
        /// Column Name: MODDTTM
        /// </summary>
        public const string LastModifiedDateTimeColumn = "MODDTTM";

#endregion

#region Member Variables

		private CompanyTypeBaseData _companyTypeBaseData = new CompanyTypeBaseData();
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "FxCop is incorrect don't run this.")]
		protected static SchemaTable m_SchemaTable;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
		private static object m_SchemaTableSync = new object();

#endregion

		/// <summary>
		/// <para>Default constructor.</para>
		/// </summary>
		public CompanyTypeBase()
		{
			Init("TBL307",
                 "CompanyType",
                 "CODE",     
                 "DESCRIPT", 
				"EFFDATE",     
				"EXPDATE");
			_componentCodeData = _companyTypeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Initializes a new instance of the <see cref="CompanyTypeBase" />
		/// class with Serialized Data.</para>
		/// </summary>
		/// <param name="info"> The data for serializing or deserializing
		///    a <see cref="CompanyTypeBase"/> component.</param>
		/// <param name="context"> the destination context for the serialization
        ///    </param>

#region constructor

		public CompanyTypeBase(SerializationInfo info,
			StreamingContext context)
			: base(info, context)
		{
			Init("TBL307",
                 "CompanyType",
                 "CODE",     
                 "DESCRIPT", 
				"EFFDATE",     
				"EXPDATE");
			_componentCodeData = _companyTypeBaseData;
			SetDefaultValues();
		}

#endregion

#region IsEffective() implementation

        /// <summary>
		/// <para>This property is true if the current
		/// EffectiveDate and ExpireDate span the current
		/// date.</para>
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration")]
		override public bool IsEffective
		{
			get 
			{
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && 
                    (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }

                return false;
			}
		}

#endregion

#region SystemLicense implementation

        /// <summary>
        /// <para>This property checks if the current version of the system
        /// has proper license or not. The proper system license (HMS)
        /// needs to be implemented when the derived CompanyType component
        /// is created to make this component work.
        /// </para>
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration")]
        override public string SystemLicense
        {
            //Support to check license at system level.
            get 
            { 
                return ""; 
            }
        }

#endregion

#region UnderlyingDataStore implementation

		/// <summary>
		/// <para>The underlying data store of the CompanyType component.
		/// </para>
		/// <para>Caution: This value should only be used if you know
		/// exactly what you're doing.  Most of the features that
		/// make the Welririx Component Framework work are
		/// implemented in the values stored in the underlying
		/// data store. Exercise caution.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2114:MethodSecurityShouldBeASupersetOfType")]
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _companyTypeBaseData; }
		}
#endregion

#region IComponent methods

		#region IComponent CheckAllRequired

		/// <summary>
		/// <para>Checks to see if all required fields are present.
		/// If all required fields are not present, the appropriate
		/// result is added to the Result object that is returned.</para>
		/// </summary>
		/// <returns>Success if all required fields are not-null.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();
			return oResult;
		}

		#endregion
		#region IComponent CheckChildrenInDatabase

		/// <summary>
		/// <para>Checks to see if all Foreign Keys point to existing
		/// data.</para>
		/// </summary>
		/// <returns>Success if there are no missing Foreign Keys.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();
			return oResult;
		}

		#endregion
		#region IComponent GetDataValue

		/// <summary>
		/// <para>Returns data based on the name of the attribute passed in.
		/// </para>
		/// </summary>
		/// <param name="name">The name of the attribute.</param>
		/// <returns>The object in the given attribute.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		public override object GetDataValue(string name)
		{
            object rtnObj = null;

		    switch(name.ToUpper())
			{

                case "ADDBY":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.ADDBY;
	                break;
                }
                case "ADDDTTM":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.ADDDTTM;
	                break;
                }
                case "CODE":
                {  
					rtnObj = _companyTypeBaseData.CODE;
	                break;
                }
                case "DESCRIPT":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.DESCRIPT;
	                break;
                }
                case "EFFDATE":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.EFFDATE;
	                break;
                }
                case "EXPDATE":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.EXPDATE;
	                break;
                }
                case "MODBY":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.MODBY;
	                break;
                }
                case "MODDTTM":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                rtnObj = _companyTypeBaseData.MODDTTM;
	                break;
                }
                default:
                {
	                rtnObj = base.GetDataValue(name); 
	                break;
                }
            }

            return rtnObj;
		}

		#endregion

		#region IComponent Foreign Key Relationships

		/// <summary>
		/// <para>This static method returns all the foreign key relationships
		/// with other components that CompanyType has. If the static
		/// method is called on an implementation that implements this
		/// the incorrect relationships will be returned.</para>
		/// </summary>
		/// <remarks>Normally this method will be called by a GUI that wants
		/// to find out what other components it may want to load
		/// depending on this components foreign key relationships.</remarks>
		/// <param name="oFKRelationships">IN: A RelationPool to add the
		/// the foreign key relationships to.  OUT: The populated
		/// RelationPool.</param>
		/// <returns>Success if the method is successful,
		/// other wise see RelationPool.GetAll() for a list of
		/// severities it can return.</returns>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			return oResult;
		}
		#endregion

		#region CompanyType SchemaTable

		/// <summary>
		/// <para>This method gets the schema table for the
		/// CompanyType component.</para>
		/// </summary>
		/// <param name="oTable">OUT: The schema table for the CompanyType
		/// component.</param>
		/// <returns>Success if the method is successful,
		///    otherwise Result.Failure.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:AvoidPassingNullAsParameter", Justification = "FxCop is incorrect don't run this.")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			SchemaColumn addByColumn, addDateTimeColumn, codeColumn, descriptColumn, effectiveDateColumn, expireDateColumn, lastModifiedByColumn, lastModifiedDateTimeColumn;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "TBL307";
                        oTable.Owner = "Resources";
                        oTable.CommonID = "CompanyType";
                        oTable.ProductFamily = "Resources";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Resources.CompanyType";
                        oTable.TableType = TableType.CodeTable;
    
                        addByColumn = new SchemaColumn();
                        addByColumn.Name = "ADDBY";
                        addByColumn.CommonID = "AddedBy";
                        addByColumn.DataType = "V";
                        addByColumn.ParentObject = oTable;
                        addByColumn.Length = 30;
                        addByColumn.UseSearchOrder = 0;
                        addByColumn.ShowSearchOrder = 0;
                        addByColumn.DefaultValue = "";
                        addByColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", addByColumn);
    
                        addDateTimeColumn = new SchemaColumn();
                        addDateTimeColumn.Name = "ADDDTTM";
                        addDateTimeColumn.CommonID = "AddedDateTime";
                        addDateTimeColumn.DataType = "T";
                        addDateTimeColumn.ParentObject = oTable;
                        addDateTimeColumn.Length = 0;
                        addDateTimeColumn.UseSearchOrder = 0;
                        addDateTimeColumn.ShowSearchOrder = 0;
                        addDateTimeColumn.DefaultValue = "GETDATE()";
                        addDateTimeColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", addDateTimeColumn);
    
                        codeColumn = new SchemaColumn();
                        codeColumn.Name = "CODE";
                        codeColumn.CommonID = "Code";
                        codeColumn.DataType = "V";
                        codeColumn.ParentObject = oTable;
                        codeColumn.Length = 10;
                        codeColumn.UseSearchOrder = 1;
                        codeColumn.ShowSearchOrder = 1;
                        codeColumn.DefaultValue = "";
                        codeColumn.HasCheckConstraint = false;
                        codeColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", codeColumn);
    
                        descriptColumn = new SchemaColumn();
                        descriptColumn.Name = "DESCRIPT";
                        descriptColumn.CommonID = "Description";
                        descriptColumn.DataType = "V";
                        descriptColumn.ParentObject = oTable;
                        descriptColumn.Length = 300;
                        descriptColumn.UseSearchOrder = 2;
                        descriptColumn.ShowSearchOrder = 2;
                        descriptColumn.DefaultValue = "";
                        descriptColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", descriptColumn);
    
                        effectiveDateColumn = new SchemaColumn();
                        effectiveDateColumn.Name = "EFFDATE";
                        effectiveDateColumn.CommonID = "EffectiveDate";
                        effectiveDateColumn.DataType = "T";
                        effectiveDateColumn.ParentObject = oTable;
                        effectiveDateColumn.Length = 0;
                        effectiveDateColumn.UseSearchOrder = 0;
                        effectiveDateColumn.ShowSearchOrder = 3;
                        effectiveDateColumn.DefaultValue = "";
                        effectiveDateColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", effectiveDateColumn);
    
                        expireDateColumn = new SchemaColumn();
                        expireDateColumn.Name = "EXPDATE";
                        expireDateColumn.CommonID = "ExpireDate";
                        expireDateColumn.DataType = "T";
                        expireDateColumn.ParentObject = oTable;
                        expireDateColumn.Length = 0;
                        expireDateColumn.UseSearchOrder = 0;
                        expireDateColumn.ShowSearchOrder = 4;
                        expireDateColumn.DefaultValue = "";
                        expireDateColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", expireDateColumn);
    
                        lastModifiedByColumn = new SchemaColumn();
                        lastModifiedByColumn.Name = "MODBY";
                        lastModifiedByColumn.CommonID = "LastModifiedBy";
                        lastModifiedByColumn.DataType = "V";
                        lastModifiedByColumn.ParentObject = oTable;
                        lastModifiedByColumn.Length = 30;
                        lastModifiedByColumn.UseSearchOrder = 0;
                        lastModifiedByColumn.ShowSearchOrder = 0;
                        lastModifiedByColumn.DefaultValue = "";
                        lastModifiedByColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", lastModifiedByColumn);
    
                        lastModifiedDateTimeColumn = new SchemaColumn();
                        lastModifiedDateTimeColumn.Name = "MODDTTM";
                        lastModifiedDateTimeColumn.CommonID = "LastModifiedDateTime";
                        lastModifiedDateTimeColumn.DataType = "T";
                        lastModifiedDateTimeColumn.ParentObject = oTable;
                        lastModifiedDateTimeColumn.Length = 0;
                        lastModifiedDateTimeColumn.UseSearchOrder = 0;
                        lastModifiedDateTimeColumn.ShowSearchOrder = 0;
                        lastModifiedDateTimeColumn.DefaultValue = "";
                        lastModifiedDateTimeColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", lastModifiedDateTimeColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }

			oTable = m_SchemaTable;

			return oResult;
		}

		#endregion

		#region IComponentCode methods

		/// <summary>
		/// <para>Collection Object returns table name of the given FK child collections. Recursively looping, if required.
		/// </para>
		/// </summary>
		/// <param name="sFKCommonID">OUT: FK child collection common id for which we need the physical table name</param>
		/// <returns>Physical table name of the collection object</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			return null;
		}

		#endregion

		/// <summary>
		/// <para>Gets the Schema table for this object and all the parent
		/// classes within this component.</para>
		/// </summary>
		/// <param name="oTable">OUT: The schema table for this object.</param>
		/// <returns>Success if the method completed successfully, otherwise
		/// Result.Failure.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);
			
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}
		#endregion
		#region IComponent SetDataValue

		/// <summary>
		/// <para>Sets data based on the name and value passed into
		/// the method.</para>
		/// </summary>
		/// <param name="name">The name of the attribute to set.</param>
		/// <param name="value">The value to add to the attribute.</param>
		/// <returns>Success if the attribute was set correctly, otherwise
		/// Result.Failure.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
		public override Result SetDataValue(string name, object value)
		{
            Result oResult = Result.Success;

		    switch(name.ToUpper())
			{

                case "ADDBY":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is string)
	                {
						//if the value has changed, from null or otherwise
						
						if ((string)value != _companyTypeBaseData.ADDBY)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("ADDBY");
							_companyTypeBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _companyTypeBaseData.ADDBY);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("ADDBY");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
		            }
	                break;
                }
                case "ADDDTTM":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is DateTime)
	                {
						//if the value has changed, from null or otherwise
						
						if ((DateTime)value != _companyTypeBaseData.ADDDTTM)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("ADDDTTM");
							_companyTypeBaseData.ADDDTTM = (DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _companyTypeBaseData.ADDDTTM);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("ADDDTTM");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
		            }
	                break;
                }
                case "CODE":
                {  
	                if (value is string)
	                {
						//if the value has changed, from null or otherwise
						
						if ((string)value != _companyTypeBaseData.CODE)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("CODE");

                            IsValid = false;
                            IsLoaded = false;

							_companyTypeBaseData.CODE = (string)value;
							NotifyParent();

							InternalOnPropertyChanged("CODE", _companyTypeBaseData.CODE);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("CODE");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("CODE");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
		            }
	                break;
                }
                case "DESCRIPT":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is string)
	                {
						//if the value has changed, from null or otherwise
						
						if ((string)value != _companyTypeBaseData.DESCRIPT)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("DESCRIPT");
							_companyTypeBaseData.DESCRIPT = (string)value;

							InternalOnPropertyChanged("DESCRIPT", _companyTypeBaseData.DESCRIPT);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("DESCRIPT");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
		            }
	                break;
                }
                case "EFFDATE":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is DateTime)
	                {
						//if the value has changed, from null or otherwise
						
						if ((DateTime)value != _companyTypeBaseData.EFFDATE)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("EFFDATE");
							_companyTypeBaseData.EFFDATE = (DateTime)value;

							InternalOnPropertyChanged("EFFDATE", _companyTypeBaseData.EFFDATE);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("EFFDATE");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
		            }
	                break;
                }
                case "EXPDATE":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is DateTime)
	                {
						//if the value has changed, from null or otherwise
						
						if ((DateTime)value != _companyTypeBaseData.EXPDATE)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("EXPDATE");
							_companyTypeBaseData.EXPDATE = (DateTime)value;

							InternalOnPropertyChanged("EXPDATE", _companyTypeBaseData.EXPDATE);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("EXPDATE");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
		            }
	                break;
                }
                case "MODBY":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is string)
	                {
						//if the value has changed, from null or otherwise
						
						if ((string)value != _companyTypeBaseData.MODBY)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("MODBY");
							_companyTypeBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _companyTypeBaseData.MODBY);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("MODBY");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
		            }
	                break;
                }
                case "MODDTTM":
                {  
					if(CanAutoLoad(name)) {LoadByKey();}
	                if (value is DateTime)
	                {
						//if the value has changed, from null or otherwise
						
						if ((DateTime)value != _companyTypeBaseData.MODDTTM)
						{
							//dirty the field first, so that GetComparable() still works
							_companyTypeBaseData.SetDirty("MODDTTM");
							_companyTypeBaseData.MODDTTM = (DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _companyTypeBaseData.MODDTTM);
						}
						
						if(Component.IsEmptyValue(value))
						{
							_companyTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_companyTypeBaseData.SetNotNull("MODDTTM");
						}
	                }
		            else
		            {
		                oResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
		            }
	                break;
                }
                default:
                {
	                oResult = base.SetDataValue(name, value);
	                break;
                }
            }

			return oResult;
		}
		#endregion

#region SetDefaultValues

		/// <summary>
		/// <para>Initializes the member variables to their default
		/// values.  Used by the constructor to put the 
		/// variable in a default state.</para>
		/// <para>You may call this to reset the component after
		/// a Persist() call.</para>
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration")]
		public override void SetDefaultValues()
		{
			_companyTypeBaseData.ADDBY = NullDefault.StringDefault;
			_companyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_companyTypeBaseData.CODE = NullDefault.StringDefault;
			_companyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_companyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_companyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_companyTypeBaseData.MODBY = NullDefault.StringDefault;
			_companyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

#endregion

        [Serializable]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class CompanyTypeBaseData : ComponentCodeData<CompanyTypeBaseData>, IComponentCodeData
        {
            public CompanyTypeBaseData() : base(8)
            {
            }

            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CODE":
                        index = 2;
                        break;
                    case "DESCRIPT":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                }

                return index;
            }


            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
            protected override void Copy(CompanyTypeBaseData from, CompanyTypeBaseData to)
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

            DateTime IComponentCodeData.ADDDTTM { get => base.ADDDTTM; set => base.ADDDTTM = value; }
            string IComponentCodeData.ADDBY { get => base.ADDBY; set => base.ADDBY = value; }
            string IComponentCodeData.MODBY { get => base.MODBY; set => base.MODBY = value; }
            DateTime IComponentCodeData.MODDTTM { get => base.MODDTTM; set => base.MODDTTM = value; }
            DateTime IComponentCodeData.EFFDATE { get => base.EFFDATE; set => base.EFFDATE = value; }
            DateTime IComponentCodeData.EXPDATE { get => base.EXPDATE; set => base.EXPDATE = value; }
            string IComponentCodeData.CODE { get => base.CODE; set => base.CODE = value; }
            string IComponentCodeData.DESCRIPT { get => base.DESCRIPT; set => base.DESCRIPT = value; }
        }
	}
	#endregion // CompanyTypeBase
}
