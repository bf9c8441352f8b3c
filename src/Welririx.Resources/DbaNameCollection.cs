using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// Contains all of the business logic concerning the DbaNameCollection component.
	/// </summary>
	[Serializable]
	public class DbaNameCollection : DbaNameCollectionBase, IDbaNameCollection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public DbaNameCollection() : base()
		{}

		/// <summary>
		/// Constructor used for non-default inheritance types (Special Case)
		/// </summary>
		public DbaNameCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
	}
}
