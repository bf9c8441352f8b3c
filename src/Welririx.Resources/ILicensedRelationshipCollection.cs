/*
 * Empty collection interface adding nothing beyond its base collection contract.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface ILicensedRelationshipCollection : ILicensedRelationshipCollectionBase
  {
  }
}
