using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The foreign-key relationships that GetFKRelationships gathers, by name.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}
