using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace Welririx.Resources
{
	// ************************************************************
	// Component ContractorLicenseType
	//
	//  Owner: Resources
	// ************************************************************
	// Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ContractorLicenseTypeBase : Welririx.Core.ComponentCode, IContractorLicenseTypeBase
	{
		#region ContractorLicenseTypeBaseData
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class ContractorLicenseTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<ContractorLicenseTypeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			public ContractorLicenseTypeBaseData() : base(8) {}
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "CODE":
						columnIndex = 2;
						break;
					case "DESCRIPT":
						columnIndex = 3;
						break;
					case "EFFDATE":
						columnIndex = 4;
						break;
					case "EXPDATE":
						columnIndex = 5;
						break;
					case "MODBY":
						columnIndex = 6;
						break;
					case "MODDTTM":
						columnIndex = 7;
						break;
					default:
						break;
				}
				
				return columnIndex;
			}

			protected override void Copy( ContractorLicenseTypeBaseData from, ContractorLicenseTypeBaseData to)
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

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY=value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM=value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE=value; }
			}

			System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE=value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT=value; }
			}
		}
		#endregion

		#region PrivateMembers
		private ContractorLicenseTypeBaseData _contractorLicenseTypeBaseData = new ContractorLicenseTypeBaseData();
		#endregion

		#region SchemaInfo
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		#endregion

		#region Constructors
		public ContractorLicenseTypeBase()
		{
			base.Init("LICENSETYPE","ContractorLicenseType","CODE","DESCRIPT","EFFDATE","EXPDATE");
			base._componentCodeData=_contractorLicenseTypeBaseData;
			SetDefaultValues(); 
		}
		
		public ContractorLicenseTypeBase(SerializationInfo info, StreamingContext context) :
			base(info, context) 
		{
			base.Init("LICENSETYPE","ContractorLicenseType","CODE","DESCRIPT","EFFDATE","EXPDATE");
			base._componentCodeData=_contractorLicenseTypeBaseData;
			SetDefaultValues();
		}
		#endregion

		#region ComponentCode
		public override bool IsEffective 
		{
			get
			{
				if ((this.ExpireDate!=Welririx.Core.Business.NullDefault.DateTimeDefault) && (this.ExpireDate.Date < DateTime.Now.Date))
					return false;
				return (this.EffectiveDate==Welririx.Core.Business.NullDefault.DateTimeDefault) || (this.EffectiveDate.Date <= DateTime.Now.Date);
			}
		}
		#endregion

		#region License
		public override string SystemLicense { get { return ""; } }
		#endregion

		#region DataStore
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.EnterpriseCrossPlatform)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _contractorLicenseTypeBaseData;}
		}
		#endregion

		#region CheckRequired
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result=base.CheckAllRequired();
			return result;
		}
		#endregion Required Validations

		#region CheckRequired
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result=base.CheckChildrenInDatabase();
			return result;
		}
		#endregion ChildCollection Validations

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object returnValue=null;
				
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					returnValue=_contractorLicenseTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=_contractorLicenseTypeBaseData.MODDTTM;
					break;
				default:
					returnValue=base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		#endregion LoadAllData
		
		#region GetTableSchema

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			return result;
		}
		#region GetSchemaTable
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result= Welririx.Core.Result.Success;
            		if (m_SchemaTable == null)
            		{
                		lock (m_SchemaTableSync)
                		{
                    			if (m_SchemaTable == null)
                    			{
						//Table
						oTable = new Welririx.Core.Data.SchemaTable() ;
						oTable.Name="LICENSETYPE";
						oTable.Owner="Resources";
						oTable.CommonID="ContractorLicenseType";
						oTable.ProductFamily="Resources";
						oTable.HasNullRec=true;
						oTable.Moniker="Welririx.Resources.ContractorLicenseType";
						oTable.TableType=Welririx.Core.Data.TableType.Component|Welririx.Core.Data.TableType.ComponentCode;
						//Column
						Welririx.Core.Data.SchemaColumn sc_ADDBY = new Welririx.Core.Data.SchemaColumn() ;
						sc_ADDBY.Name = "ADDBY";
						sc_ADDBY.CommonID="AddedBy";
						sc_ADDBY.DataType="V";
						sc_ADDBY.ParentObject=oTable;
						sc_ADDBY.Length=30;
						sc_ADDBY.UseSearchOrder=0;
						sc_ADDBY.ShowSearchOrder=0;
						sc_ADDBY.DefaultValue=@"";
						sc_ADDBY.HasCheckConstraint=false;
						oTable.Columns.Add("ADDBY", sc_ADDBY);
						//Column
						Welririx.Core.Data.SchemaColumn sc_ADDDTTM = new Welririx.Core.Data.SchemaColumn() ;
						sc_ADDDTTM.Name = "ADDDTTM";
						sc_ADDDTTM.CommonID="AddedDateTime";
						sc_ADDDTTM.DataType="T";
						sc_ADDDTTM.ParentObject=oTable;
						sc_ADDDTTM.Length=0;
						sc_ADDDTTM.UseSearchOrder=0;
						sc_ADDDTTM.ShowSearchOrder=0;
						sc_ADDDTTM.DefaultValue=@"GETDATE()";
						sc_ADDDTTM.HasCheckConstraint=false;
						oTable.Columns.Add("ADDDTTM", sc_ADDDTTM);
						//Column
						Welririx.Core.Data.SchemaColumn sc_CODE = new Welririx.Core.Data.SchemaColumn() ;
						sc_CODE.Name = "CODE";
						sc_CODE.CommonID="Code";
						sc_CODE.DataType="V";
						sc_CODE.ParentObject=oTable;
						sc_CODE.Length=10;
						sc_CODE.UseSearchOrder=1;
						sc_CODE.ShowSearchOrder=1;
						sc_CODE.DefaultValue=@"";
						sc_CODE.HasCheckConstraint=false;
						sc_CODE.Key="PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", sc_CODE);
						//Column
						Welririx.Core.Data.SchemaColumn sc_DESCRIPT = new Welririx.Core.Data.SchemaColumn() ;
						sc_DESCRIPT.Name = "DESCRIPT";
						sc_DESCRIPT.CommonID="Description";
						sc_DESCRIPT.DataType="V";
						sc_DESCRIPT.ParentObject=oTable;
						sc_DESCRIPT.Length=300;
						sc_DESCRIPT.UseSearchOrder=2;
						sc_DESCRIPT.ShowSearchOrder=2;
						sc_DESCRIPT.DefaultValue=@"";
						sc_DESCRIPT.HasCheckConstraint=false;
						oTable.Columns.Add("DESCRIPT", sc_DESCRIPT);
						//Column
						Welririx.Core.Data.SchemaColumn sc_EFFDATE = new Welririx.Core.Data.SchemaColumn() ;
						sc_EFFDATE.Name = "EFFDATE";
						sc_EFFDATE.CommonID="EffectiveDate";
						sc_EFFDATE.DataType="T";
						sc_EFFDATE.ParentObject=oTable;
						sc_EFFDATE.Length=0;
						sc_EFFDATE.UseSearchOrder=0;
						sc_EFFDATE.ShowSearchOrder=3;
						sc_EFFDATE.DefaultValue=@"";
						sc_EFFDATE.HasCheckConstraint=false;
						oTable.Columns.Add("EFFDATE", sc_EFFDATE);
						//Column
						Welririx.Core.Data.SchemaColumn sc_EXPDATE = new Welririx.Core.Data.SchemaColumn() ;
						sc_EXPDATE.Name = "EXPDATE";
						sc_EXPDATE.CommonID="ExpireDate";
						sc_EXPDATE.DataType="T";
						sc_EXPDATE.ParentObject=oTable;
						sc_EXPDATE.Length=0;
						sc_EXPDATE.UseSearchOrder=0;
						sc_EXPDATE.ShowSearchOrder=4;
						sc_EXPDATE.DefaultValue=@"";
						sc_EXPDATE.HasCheckConstraint=false;
						oTable.Columns.Add("EXPDATE", sc_EXPDATE);
						//Column
						Welririx.Core.Data.SchemaColumn sc_MODBY = new Welririx.Core.Data.SchemaColumn() ;
						sc_MODBY.Name = "MODBY";
						sc_MODBY.CommonID="LastModifiedBy";
						sc_MODBY.DataType="V";
						sc_MODBY.ParentObject=oTable;
						sc_MODBY.Length=30;
						sc_MODBY.UseSearchOrder=0;
						sc_MODBY.ShowSearchOrder=0;
						sc_MODBY.DefaultValue=@"";
						sc_MODBY.HasCheckConstraint=false;
						oTable.Columns.Add("MODBY", sc_MODBY);
						//Column
						Welririx.Core.Data.SchemaColumn sc_MODDTTM = new Welririx.Core.Data.SchemaColumn() ;
						sc_MODDTTM.Name = "MODDTTM";
						sc_MODDTTM.CommonID="LastModifiedDateTime";
						sc_MODDTTM.DataType="T";
						sc_MODDTTM.ParentObject=oTable;
						sc_MODDTTM.Length=0;
						sc_MODDTTM.UseSearchOrder=0;
						sc_MODDTTM.ShowSearchOrder=0;
						sc_MODDTTM.DefaultValue=@"";
						sc_MODDTTM.HasCheckConstraint=false;
						oTable.Columns.Add("MODDTTM", sc_MODDTTM);
                        			m_SchemaTable=oTable;
					}
				}
			}
			oTable=m_SchemaTable;
			return result;
		}
		#endregion GetSchemaTable
		#region GetSchemaTableAndEditor
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion GetSchemaTableAndEditor
		#region GetTheSchemaTable
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		#endregion GetTheSchemaTable
		#endregion GetTableSchema
		
		#region SetDataValue
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result=Welririx.Core.Result.Success;
			switch(name.ToUpper())
				{
case "ADDBY":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is string)
						{
							if ((string)value != _contractorLicenseTypeBaseData.ADDBY)
							{
								_contractorLicenseTypeBaseData.SetDirty("ADDBY");
								_contractorLicenseTypeBaseData.ADDBY = (string)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("ADDBY", _contractorLicenseTypeBaseData.ADDBY);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("ADDBY");
							else
								_contractorLicenseTypeBaseData.SetNotNull("ADDBY");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));

						break;
case "ADDDTTM":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is System.DateTime)
						{
							if ((System.DateTime)value != _contractorLicenseTypeBaseData.ADDDTTM)
							{
								_contractorLicenseTypeBaseData.SetDirty("ADDDTTM");
								_contractorLicenseTypeBaseData.ADDDTTM = (System.DateTime)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("ADDDTTM", _contractorLicenseTypeBaseData.ADDDTTM);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("ADDDTTM");
							else
								_contractorLicenseTypeBaseData.SetNotNull("ADDDTTM");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));

						break;
case "CODE":
	
						if(value is string)
						{
							if ((string)value != _contractorLicenseTypeBaseData.CODE)
							{
								_contractorLicenseTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
								_contractorLicenseTypeBaseData.CODE = (string)value;
					
								NotifyParent();
								//Notify all listeners.												
								InternalOnPropertyChanged("CODE", _contractorLicenseTypeBaseData.CODE);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("CODE");
							else
								_contractorLicenseTypeBaseData.SetNotNull("CODE");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));

						break;
case "DESCRIPT":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is string)
						{
							if ((string)value != _contractorLicenseTypeBaseData.DESCRIPT)
							{
								_contractorLicenseTypeBaseData.SetDirty("DESCRIPT");
								_contractorLicenseTypeBaseData.DESCRIPT = (string)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("DESCRIPT", _contractorLicenseTypeBaseData.DESCRIPT);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("DESCRIPT");
							else
								_contractorLicenseTypeBaseData.SetNotNull("DESCRIPT");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));

						break;
case "EFFDATE":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is System.DateTime)
						{
							if ((System.DateTime)value != _contractorLicenseTypeBaseData.EFFDATE)
							{
								_contractorLicenseTypeBaseData.SetDirty("EFFDATE");
								_contractorLicenseTypeBaseData.EFFDATE = (System.DateTime)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("EFFDATE", _contractorLicenseTypeBaseData.EFFDATE);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("EFFDATE");
							else
								_contractorLicenseTypeBaseData.SetNotNull("EFFDATE");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));

						break;
case "EXPDATE":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is System.DateTime)
						{
							if ((System.DateTime)value != _contractorLicenseTypeBaseData.EXPDATE)
							{
								_contractorLicenseTypeBaseData.SetDirty("EXPDATE");
								_contractorLicenseTypeBaseData.EXPDATE = (System.DateTime)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("EXPDATE", _contractorLicenseTypeBaseData.EXPDATE);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("EXPDATE");
							else
								_contractorLicenseTypeBaseData.SetNotNull("EXPDATE");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));

						break;
case "MODBY":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is string)
						{
							if ((string)value != _contractorLicenseTypeBaseData.MODBY)
							{
								_contractorLicenseTypeBaseData.SetDirty("MODBY");
								_contractorLicenseTypeBaseData.MODBY = (string)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("MODBY", _contractorLicenseTypeBaseData.MODBY);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("MODBY");
							else
								_contractorLicenseTypeBaseData.SetNotNull("MODBY");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));

						break;
case "MODDTTM":
						if (CanAutoLoad(name)) LoadByKey();
	
						if(value is System.DateTime)
						{
							if ((System.DateTime)value != _contractorLicenseTypeBaseData.MODDTTM)
							{
								_contractorLicenseTypeBaseData.SetDirty("MODDTTM");
								_contractorLicenseTypeBaseData.MODDTTM = (System.DateTime)value;

								//Notify all listeners.												
								InternalOnPropertyChanged("MODDTTM", _contractorLicenseTypeBaseData.MODDTTM);
							}
							
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
								_contractorLicenseTypeBaseData.SetNull("MODDTTM");
							else
								_contractorLicenseTypeBaseData.SetNotNull("MODDTTM");
								
						}
						else
						result = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));

						break;
				default:
						result=base.SetDataValue(name, value);
						break;
			}
			return result;
		}
		#endregion SetDataValue
		
		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			_contractorLicenseTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_contractorLicenseTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_contractorLicenseTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_contractorLicenseTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_contractorLicenseTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_contractorLicenseTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_contractorLicenseTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_contractorLicenseTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion SetDefaultValues

	}
}

#pragma warning restore 1591
