using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	#region Class ComponentCode
	/// <summary>
	/// Base class of the generated code-table components: one record of a code
	/// table, known by its code, with a description and effective and expire dates.
	/// </summary>
	public abstract class ComponentCode : Component, IComponentCode
	{
		#region IComponentCodeData
		/// <summary>
		/// The columns every code table has.
		/// </summary>
		public interface IComponentCodeData
		{
			DateTime ADDDTTM { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		/// <summary>
		/// Base class of the generated data stores of code tables.
		/// </summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			protected ComponentCodeData(int columnCount) : base(columnCount)
			{
			}
		}
		#endregion

		#region Member Variables
		protected IComponentCodeData _componentCodeData;
		private string m_sCommonID;
		private string m_sCodeColumn;
		private string m_sDescriptionColumn;
		private string m_sEffectiveColumn;
		private string m_sExpireColumn;
		#endregion

		#region Constructors
		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// Names the code table, its CommonID and its columns; the code column is the key.
		/// </summary>
		protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = table;
			m_sCommonID = commonId;
			m_sCodeColumn = codeColumn;
			m_sDescriptionColumn = descriptionColumn;
			m_sEffectiveColumn = effectiveColumn;
			m_sExpireColumn = expireColumn;
			KeyColumns.Add(new DBRef(table, codeColumn));
		}

		#region Properties
		public virtual string Code
		{
			get { return _componentCodeData.CODE; }
			set { SetDataValue(m_sCodeColumn, value); }
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad(m_sDescriptionColumn))
					LoadByKey();
				return _componentCodeData.DESCRIPT;
			}
			set { SetDataValue(m_sDescriptionColumn, value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad(m_sEffectiveColumn))
					LoadByKey();
				return _componentCodeData.EFFDATE;
			}
			set { SetDataValue(m_sEffectiveColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad(m_sExpireColumn))
					LoadByKey();
				return _componentCodeData.EXPDATE;
			}
			set { SetDataValue(m_sExpireColumn, value); }
		}
		#endregion

		/// <summary>
		/// Refuses an empty Code.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = base.CheckAllRequired();
			if (IsNull(m_sCodeColumn))
				oResult = oResult.Add(new Result(2030, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", m_sCommonID)));
			return oResult;
		}
	}
	#endregion
}
