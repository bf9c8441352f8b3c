namespace Welririx.Core.Data
{
	/// <summary>
	/// A reference to one column of a table, such as a key column of a component.
	/// </summary>
	public class DBRef
	{
		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}

		public string TableName { get; }
		public string ColumnName { get; }
	}
}
