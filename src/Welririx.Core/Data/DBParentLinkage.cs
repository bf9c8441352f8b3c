namespace Welririx.Core.Data
{
	/// <summary>
	/// Links a foreign-key column of a component to the key column of its parent table.
	/// </summary>
	public class DBParentLinkage
	{
		public DBParentLinkage(string columnName, string parentColumnName, string parentTableName)
		{
			ColumnName = columnName;
			ParentColumnName = parentColumnName;
			ParentTableName = parentTableName;
		}

		public string ColumnName { get; }
		public string ParentColumnName { get; }
		public string ParentTableName { get; }
	}
}
