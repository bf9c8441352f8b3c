namespace Welririx.Core
{
	/// <summary>
	/// The severity of a Result entry. Success and WARNING are not errors;
	/// every severity from Error on is.
	/// </summary>
	public enum ResultSeverity
	{
		Success = 0,
		WARNING = 1,
		Error = 2,
		ERROR = Error,
		Err = Error,
		ErrorDisplayOnly = 3,
		Severe = 4,
		Critical = 5
	}
}
