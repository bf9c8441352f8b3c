using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Describes one database table of a component: its names, its columns
	/// (by column name, in the order they were added) and its primary key.
	/// </summary>
	public class SchemaTable
	{
		private readonly Dictionary<string, SchemaColumn> m_oColumns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> m_oPrimaryKeyColl = new List<string>();

		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }

		public Dictionary<string, SchemaColumn> Columns
		{
			get { return m_oColumns; }
		}

		public List<string> PrimaryKeyColl
		{
			get { return m_oPrimaryKeyColl; }
		}
	}
}
