/*
 * Declares an empty interface that only inherits ICompanyTypeBase.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface ICompanyType : ICompanyTypeBase
  {
  }
}
