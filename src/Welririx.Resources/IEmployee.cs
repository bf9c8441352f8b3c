/*
 * Combines EmployeeID from IEmployeeBase with IComponent, adding no members; Employee implements
 * it.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
  public interface IEmployee : IEmployeeBase, IComponent
  {
  }
}
