using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Marks who a member of a component is meant for.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Private,
			/// <summary>
			/// An alias with the same value as Private, so the two compare equal.
			/// </summary>
			PRIVATE_VISIBILITY = Private,
			Protected,
			Internal,
			Hidden,
			Data,
			Framework,
			Developer,
			EnterpriseCrossPlatform
		}

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}

		public VisibilityLevel Level { get; }
	}
}
