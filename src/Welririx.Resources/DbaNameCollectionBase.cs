// ------------------------------------------------------------------------
//
// WARNING: This is generated code! Do not modify it unless you know what 
// you're doing
//
// ------------------------------------------------------------------------
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// Component collection class ( base generated class ) for Welririx.Resources.DbaName
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public class DbaNameCollectionBase : ComponentCollection, IDbaNameCollectionBase
	{
		private DbaNameBase.DbaNameBaseData _dbaNameBaseData = new DbaNameBase.DbaNameBaseData();
		#region public members

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public DbaNameCollectionBase()
		{
			m_sTableName = "DbaName";

			// add key columns to collection
			this.KeyColumns.Add(new DBRef( m_sTableName, "DBANAMEKEY"));

			// Add parent linkages
			ParentLinkages.Add(new DBParentLinkage("IDENTITY", "IDKEY", "CNTCTID"));

			// Set default values
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for non-default inheritance types (Special Case)
		/// </summary>
		public DbaNameCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "DbaName";

			// add key columns to collection
			this.KeyColumns.Add(new DBRef( m_sTableName, "DBANAMEKEY"));

			// Add parent linkages
			ParentLinkages.Add(new DBParentLinkage("IDENTITY", "IDKEY", "CNTCTID"));

			// Set default values
			SetDefaultValues();
		}
		#endregion

		#region public properties
		/// <summary>
		/// Returns underlying moniker for child components.  Case sensitive.
		/// </summary>
		/// <remarks>As new xml schemas and their corresponding binding layer is created, please remember 
		/// to impliment this accordingly.  Example:
		/// <para><code>protected override string ChildMoniker{get{return "BusinessComponent.Invoice.Detail";}}</code></para>
		/// </remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.DbaName";
			}
		}
		/// <summary>
		/// Access method for field DBANAMEKEY of type int - see AA_NAME_HIST for database information (may not be accurate)...<br />
		/// Associated with column DBANAMEKEY in table AA_NAME_HIST
		/// </summary>
		/// <value>
		/// Performs get/set options for the property and underlying data store. Get will either auto-load the object
		/// if the data is needed but not yet populated, or will actually null out if you don't want to fetch from the database. 
		/// Set will perform a benign set which avoids setting the dirty fields if you use AutoLoadOnGetDisabled.
		/// </value>
		public virtual int DbaNameKey
		{
			set
			{
				bool bNotify = false;
				bool bRaiseChangeEvent = false;



				if ( _dbaNameBaseData.DBANAMEKEY != value )
				{
					_dbaNameBaseData.SetDirty( "DBANAMEKEY" );
					bRaiseChangeEvent = true;

					IsValid = false;
					IsLoaded = false;
				
					bNotify = true;
				}

				if ( Component.IsEmptyValue( value ) )
				{
					_dbaNameBaseData.SetNull("DBANAMEKEY");
					_dbaNameBaseData.DBANAMEKEY = NullDefault.IntDefault; 
				}
				else
				{
					_dbaNameBaseData.SetNotNull("DBANAMEKEY");
					_dbaNameBaseData.DBANAMEKEY  = value;
				}
				if ( bNotify )
				{
					NotifyParent();
				}
				if ( bRaiseChangeEvent )
				{
					InternalOnPropertyChanged("DBANAMEKEY", _dbaNameBaseData.DBANAMEKEY);
				}
			}
			get
			{



				return _dbaNameBaseData.DBANAMEKEY;
			}
		}
		/// <summary>
		/// Access method for field IDENTITY of type int - see AA_NAME_HIST for database information (may not be accurate)...<br />
		/// Associated with column IDENTITY in table AA_NAME_HIST
		/// </summary>
		/// <value>
		/// Performs get/set options for the property and underlying data store. Get will either auto-load the object
		/// if the data is needed but not yet populated, or will actually null out if you don't want to fetch from the database. 
		/// Set will perform a benign set which avoids setting the dirty fields if you use AutoLoadOnGetDisabled.
		/// </value>
		public virtual int Identity
		{
			set
			{
				bool bRaiseChangeEvent = false;



				if (CanAutoLoad("IDENTITY"))
				{
					LoadByKey();
				}

				if ( _dbaNameBaseData.IDENTITY != value )
				{
					_dbaNameBaseData.SetDirty( "IDENTITY" );
					bRaiseChangeEvent = true;
				}

				if ( Component.IsEmptyValue( value ) )
				{
					_dbaNameBaseData.SetNull("IDENTITY");
					_dbaNameBaseData.IDENTITY = NullDefault.IntDefault; 
				}
				else
				{
					_dbaNameBaseData.SetNotNull("IDENTITY");
					_dbaNameBaseData.IDENTITY  = value;
				}
				if ( bRaiseChangeEvent )
				{
					InternalOnPropertyChanged("IDENTITY", _dbaNameBaseData.IDENTITY);
				}
			}
			get
			{

				if (CanAutoLoad("IDENTITY"))
				{
					LoadByKey();
				}
				return _dbaNameBaseData.IDENTITY;
			}
		}
		/// <summary>
		/// Always returns an empty string as Welririx.Resources.DbaName is license free.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// This call is used internally to get and/or manipulate the underlying data store at 
		/// a much lower access level. It is useful in such areas as copying the data 
		/// to a new object, or trying to update internal records without wanting to set the dirty 
		/// bits of the fields.
		/// </summary>
		/// <example>
		/// BatchObject _batch = ( BatchObject )oBatch.UnderlyingDataStore;
		/// this.ADDBY	= _batch.ADDBY;
		/// this.ADDDTTM	= _batch.ADDDTTM;
		/// this.APPROVED	= _batch.APPROVED;
		/// </example>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Developer )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _dbaNameBaseData;
			}
		}
		#endregion

		#region public methods



		/// <summary>
		/// This method allows the user to access a field of the object, as most similarly compared to using a property.
		/// </summary>
		/// <param name="name">The name of the field</param>
		/// <returns>The value of the field</returns>
		public override object GetDataValue( string name )
		{
			object oRet = null;

			switch (name.ToUpper())
			{
				case "DBANAMEKEY":	// AA_NAME_HIST, DBANAMEKEY
				{
					oRet = _dbaNameBaseData.DBANAMEKEY;
					break;
				}
				case "IDENTITY":	// AA_NAME_HIST, IDENTITY
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oRet = _dbaNameBaseData.IDENTITY;
					break;
				}
				default:
				{
					oRet = base.GetDataValue(name);
					break;
				}
			}
			return oRet;
		}

		


		/// <summary>
		/// Performs a noninstance based lookup of the table schema and occassionally
		/// when performing support services will even allow you to update the underlying schema.
		/// </summary>
		/// <param name="oTable">Reference to a SchemaTable object passed in by the caller</param>
		/// <returns>This method returns a <seealso cref="Welririx.Core.Result"/> object with any information about the success or failure of the operation.</returns>
		/// <exception cref="Welririx.Core.Result">Returns an error if the call completely fails.</exception>		
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return Welririx.Resources.DbaNameBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Performs a lookup of the table schema and occassionally
		/// when performing support services will even allow you to update the underlying schema.
		/// </summary>
		/// <param name="oTable">Reference to a SchemaTable object passed in by the caller</param>
		/// <returns>This method returns a <seealso cref="Welririx.Core.Result"/> object with any information about the success or failure of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return Welririx.Resources.DbaNameBase.GetSchemaTable(out oTable);
		}




		/// <summary>
		/// This method allows the user to set a field of the object, as most similarly compared to using a property.
		/// </summary>
		/// <param name="name">The name of the field</param>
		/// <param name="value">The value of the field</param>
		/// <returns>This method returns a <seealso cref="Welririx.Core.Result"/> object with any information about the success or failure of the operation.</returns>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "DBANAMEKEY":	// AA_NAME_HIST  - DBANAMEKEY
				{
					if ( value is System.Int32 )
					{
						if ( (int)value != _dbaNameBaseData.DBANAMEKEY )
						{
							_dbaNameBaseData.SetDirty( "DBANAMEKEY" );
							IsValid = false;
							IsLoaded = false;

							_dbaNameBaseData.DBANAMEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("DBANAMEKEY", _dbaNameBaseData.DBANAMEKEY);
						}

						if ( Component.IsEmptyValue( value ) )
						{
							_dbaNameBaseData.SetNull("DBANAMEKEY");
						}
						else
						{
							_dbaNameBaseData.SetNotNull("DBANAMEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue" ,name, "System.Int32", Convert.ToString(value)) );
					}
					break;
				}
				case "IDENTITY":	// AA_NAME_HIST  - IDENTITY
				{
					if (CanAutoLoad("IDENTITY"))
					{
						LoadByKey();
					}
					if ( value is System.Int32 )
					{
						if ( (int)value != _dbaNameBaseData.IDENTITY )
						{
							_dbaNameBaseData.SetDirty( "IDENTITY" );
							_dbaNameBaseData.IDENTITY = (int)value;
							InternalOnPropertyChanged("IDENTITY", _dbaNameBaseData.IDENTITY);
						}

						if ( Component.IsEmptyValue( value ) )
						{
							_dbaNameBaseData.SetNull("IDENTITY");
						}
						else
						{
							_dbaNameBaseData.SetNotNull("IDENTITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue" ,name, "System.Int32", Convert.ToString(value)) );
					}
					break;
				}
				default:
				{
					result = base.SetDataValue( name, value);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Sets the default values for a mew object as if by predefined constructor logic.
		/// </summary>
		public override void SetDefaultValues()
		{
			_dbaNameBaseData.ADDBY = NullDefault.StringDefault; 
			_dbaNameBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_dbaNameBaseData.COMMENTS = NullDefault.StringDefault; 
			_dbaNameBaseData.DBANAMEKEY = NullDefault.IntDefault; 
			_dbaNameBaseData.EFFDATE = NullDefault.DateTimeDefault; 
			_dbaNameBaseData.EXPDATE = NullDefault.DateTimeDefault; 
			_dbaNameBaseData.IDENTITY = NullDefault.IntDefault; 
			_dbaNameBaseData.ISPRIMARY = "N"; 
			_dbaNameBaseData.MIGRATEDFROM = NullDefault.StringDefault; 
			_dbaNameBaseData.MODBY = NullDefault.StringDefault; 
			_dbaNameBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_dbaNameBaseData.NAME = " "; 
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
}
