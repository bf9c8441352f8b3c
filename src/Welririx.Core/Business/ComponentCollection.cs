using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	#region Class ComponentCollection
	/// <summary>
	/// <para>Base class of the generated collections: the records of one table whose
	/// columns equal every column set in the collection's own data store (its filter),
	/// by key, each a loaded component of the class that ChildMoniker names.</para>
	/// <para>Count, the indexer and foreach load first when the filter changed since
	/// the last load.</para>
	/// </summary>
	public abstract class ComponentCollection : ComponentBase, IEnumerable<IComponent>
	{
		private readonly List<IComponent> m_oItems = new List<IComponent>();

		#region Constructors
		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Properties
		public bool UseParentLineage { get; set; }

		/// <summary>
		/// The full name of the class of the collection's components.
		/// </summary>
		protected abstract string ChildMoniker { get; }

		public int Count
		{
			get
			{
				LoadIfChanged();
				return m_oItems.Count;
			}
		}

		public IComponent this[int index]
		{
			get
			{
				LoadIfChanged();
				return m_oItems[index];
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the records that match the filter (no column set: every record).
		/// </summary>
		public override Result LoadByKey()
		{
			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			List<string> oFilter = oTable.Columns.Keys.Where(sColumn => !UnderlyingDataStore.IsNull(sColumn)).ToList();
			m_bLoading = true;
			try
			{
				m_oItems.Clear();
				Select(oTable, oFilter, () =>
				{
					ComponentBase oChild = CreateComponent(ChildMoniker);
					oChild.IsValid = true;
					oChild.IsLoaded = true;
					m_oItems.Add((IComponent)oChild);
					return oChild.UnderlyingDataStore;
				});
			}
			finally
			{
				m_bLoading = false;
			}
			IsValid = true;
			IsLoaded = true;
			return Result.Success;
		}

		public IEnumerator<IComponent> GetEnumerator()
		{
			LoadIfChanged();
			return m_oItems.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Raises PropertyChanged and marks the filter as changed.
		/// </summary>
		protected override void InternalOnPropertyChanged(string column, object value)
		{
			base.InternalOnPropertyChanged(column, value);
			IsLoaded = false;
		}

		private void LoadIfChanged()
		{
			if (!IsLoaded)
				LoadByKey();
		}
		#endregion
	}
	#endregion
}
