/*
 * Declares an empty interface that only inherits IDbaNameCollectionBase.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface IDbaNameCollection : IDbaNameCollectionBase
  {
  }
}
