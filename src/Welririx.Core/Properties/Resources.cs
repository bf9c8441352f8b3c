using System.Resources;

namespace Welririx.Core.Properties
{
	/// <summary>
	/// The framework's string resources (Resources.resx), read by LoadLocalString.
	/// </summary>
	internal static class Resources
	{
		internal static readonly ResourceManager ResourceManager = new ResourceManager("Welririx.Core.Properties.Resources", typeof(Resources).Assembly);
	}
}
