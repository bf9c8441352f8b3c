namespace Welririx.Core.Business
{
	/// <summary>
	/// What any component tells about itself.
	/// </summary>
	public interface IReadOnlyComponent
	{
		/// <summary>
		/// Component sets this after a load that found the row and after a successful add or
		/// update.
		/// </summary>
		bool IsLoaded { get; }
	}
}
