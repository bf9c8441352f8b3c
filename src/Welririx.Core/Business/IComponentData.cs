namespace Welririx.Core.Business
{
	/// <summary>
	/// The data store of a component: one public field per column, named as the column,
	/// and a null flag and a dirty flag per column.
	/// </summary>
	public interface IComponentData
	{
		bool IsNull(string name);
		bool IsDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		void SetAllNull();
		void ClearDirty();
	}
}
