using System;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Resources
{
	#region ContractorsLicenseCollection
	/// <summary>
	/// Represents a collection of ContractorsLicense objects.
	/// </summary>
	[Serializable()]
	public class ContractorsLicenseCollection : ContractorsLicenseCollectionBase, IContractorsLicenseCollection
	{		
		/// <summary>
		/// Default constructor.  Initializes a new instance of the ContractorsLicenseCollection class.
		/// </summary>
		public ContractorsLicenseCollection() : base()
		{
		}
		
		/// <summary>
		///	This constructor is used during XML serialization
		/// </summary>
		/// <param name="info">Populated with the data needed to serialize the target object.</param>
		/// <param name="context">Describes the source and destination of the serialized stream specified by info.</param>
		public ContractorsLicenseCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
	#endregion
}
