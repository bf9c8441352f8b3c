using System;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The kind of table a SchemaTable describes.
	/// </summary>
	[Flags]
	public enum TableType
	{
		DATABASE_TABLE = 1,
		Object = 2,
		Base = 4,
		Child = 8,
		Component = 16,
		ComponentCode = 32,
		CodeTable = 64
	}
}
