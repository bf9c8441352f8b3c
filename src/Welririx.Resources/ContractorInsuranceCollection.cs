/*
 * Concrete collection type for contractor insurance records. It adds no members of its own, and
 * both constructors pass straight through to the base collection. Any table, key or linkage setup
 * happens in that base.
 */
#region Using Directives

using System;	

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Resources;

#endregion

namespace Welririx.Resources
{
	/// <summary>
    /// ContractorInsuranceCollection extends the generated base class ContractorInsuranceCollectionBase.  
	/// </summary>
	[Serializable()]
	public class ContractorInsuranceCollection : ContractorInsuranceCollectionBase, IContractorInsuranceCollection
	{
		#region Constructors
		public ContractorInsuranceCollection() : base() {; }
		/// <summary>
		/// Serialization constructor; the info and context are handed to the base unchanged.
		/// </summary>
		public ContractorInsuranceCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { ; }
		#endregion	// Constructors
	}
}
