using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The values a column holds while it is null.
	/// </summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}
