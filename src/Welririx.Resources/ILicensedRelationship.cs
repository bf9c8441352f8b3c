/*
 * Empty interface that only inherits the licensed relationship base contract.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface ILicensedRelationship : ILicensedRelationshipBase
  {
  }
}
