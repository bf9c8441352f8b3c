/*
 * Declares an empty interface that only inherits IContractorInsuranceCollectionBase.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface IContractorInsuranceCollection : IContractorInsuranceCollectionBase
  {
  }
}
