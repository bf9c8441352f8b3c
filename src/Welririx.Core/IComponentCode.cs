namespace Welririx.Core
{
	/// <summary>
	/// A record of a code table, known by its code.
	/// </summary>
	public interface IComponentCode
	{
		string Code { get; set; }
	}
}
