namespace Welririx.Core.Configuration
{
	/// <summary>
	/// The framework's settings.
	/// </summary>
	public static class Settings
	{
		/// <summary>
		/// The SQLite connection string of the database that components read and write,
		/// for instance "Data Source=welririx.db". After it changes, the next database
		/// call uses the new database.
		/// </summary>
		public static string ConnectionString { get; set; }
	}
}
