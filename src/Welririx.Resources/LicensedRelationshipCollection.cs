/*
 * Concrete collection of licensed relationships. The default constructor turns parent lineage off,
 * while the deserialization constructor does not set it.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.Resources
{
  [Serializable()]
  public class LicensedRelationshipCollection : LicensedRelationshipCollectionBase, ILicensedRelationshipCollection
  {
    public LicensedRelationshipCollection(): base()
    {
      UseParentLineage = false;
    }
 
    public LicensedRelationshipCollection(SerializationInfo info, StreamingContext context): base(info, context)
    {}
  }
}
