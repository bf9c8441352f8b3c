namespace Welririx.Core.Data
{
	/// <summary>
	/// Describes one column of a SchemaTable. DataType is V, L or N (text),
	/// T (date and time) or I (integer); FKey names the table a foreign key refers to.
	/// </summary>
	public class SchemaColumn
	{
		public string Name { get; set; }
		/// <summary>
		/// Component caches the child of a foreign-key column under this CommonID.
		/// </summary>
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		/// <summary>
		/// On add, Component fills a null column with the current time only when this is exactly
		/// "GETDATE()".
		/// </summary>
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public string FKey { get; set; }
		/// <summary>
		/// Passed to RemoveChild as the moniker of the cached child.
		/// </summary>
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
	}
}
