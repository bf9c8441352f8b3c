/*
 * Contract for three read-write integers: the relationship key, Licensee and LicenseProvidedFor.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface ILicensedRelationshipCollectionBase
  {
    int LicensedRelationshipKey {get;set;}
    int Licensee {get;set;}
    int LicenseProvidedFor {get;set;}
  }
}
