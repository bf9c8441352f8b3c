namespace Welririx.Core.Business
{
	/// <summary>
	/// A component as its parent checks it before an add or update.
	/// </summary>
	public interface IComponent : IReadOnlyComponent
	{
		Result CheckRequiredIDs();
		Result CheckInDatabase();
		/// <summary>
		/// In Component, true when the key is 1 or the blank code " ".
		/// </summary>
		bool IsNullRec { get; }
		bool IsEffective { get; }
	}
}
