/*
 * Declares the integer IdentityKey that ContactIdentity stores in IDKEY.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface IContactIdentityBase
  {
    int IdentityKey {get;set;}
  }
}
