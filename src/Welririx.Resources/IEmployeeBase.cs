/*
 * Declares the string EmployeeID that Employee stores in EMPID.
 */
using Welririx.Core;

namespace Welririx.Resources
{
  public interface IEmployeeBase
  {
    string EmployeeID {get;set;}
  }
}
