using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// <para>Base class of the generated data stores. It keeps a null flag and a dirty
	/// flag for each column, by the index that GetColumnIndex gives the column's name.</para>
	/// <para>Every column is null until it is set.</para>
	/// </summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		#region Member Variables
		private readonly bool[] m_bNull;
		private readonly bool[] m_bDirty;
		#endregion

		protected ComponentData(int columnCount)
		{
			m_bNull = new bool[columnCount];
			m_bDirty = new bool[columnCount];
			SetAllNull();
		}

		#region Abstract Methods
		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);
		#endregion

		#region Flags
		public void SetDirty(string name)
		{
			m_bDirty[GetColumnIndex(name)] = true;
		}

		public bool IsDirty(string name)
		{
			return m_bDirty[GetColumnIndex(name)];
		}

		public void SetNull(string name)
		{
			m_bNull[GetColumnIndex(name)] = true;
		}

		public void SetNotNull(string name)
		{
			m_bNull[GetColumnIndex(name)] = false;
		}

		public bool IsNull(string name)
		{
			return m_bNull[GetColumnIndex(name)];
		}

		public void SetAllNull()
		{
			Array.Fill(m_bNull, true);
		}

		public void ClearDirty()
		{
			Array.Clear(m_bDirty);
		}
		#endregion
	}
}
