using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Welririx.Core;
using Welririx.Core.Configuration;

namespace Welririx.Resources.Tests
{
	/// <summary>
	/// A fresh database made from src/schema.sql, which the library is pointed at, holding
	/// the rows of other modules that the components link to: contacts 2 and 3, employee E7,
	/// licence types GEN (effective) and OLD (expired), insurance type GL.
	/// </summary>
	internal sealed class TestDatabase : IDisposable
	{
		/// <summary>
		/// A new file for each instance keeps one test's rows from reaching another.
		/// </summary>
		private readonly string m_sPath = Path.Combine(Path.GetTempPath(), "welririx-test-" + Guid.NewGuid().ToString("N") + ".db");

		public TestDatabase()
		{
			// This static setting is shared by every test, which is why the assembly turns off
			// parallel test runs.
			Settings.ConnectionString = "Data Source=" + m_sPath;
			Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
			Execute("INSERT INTO CNTCTID (IDKEY) VALUES (2), (3);"
				+ "INSERT INTO EMPLOYEE (EMPID) VALUES ('E7');"
				+ "INSERT INTO LICENSETYPE (CODE, DESCRIPT) VALUES ('GEN', 'General');"
				+ "INSERT INTO LICENSETYPE (CODE, DESCRIPT, EXPDATE) VALUES ('OLD', 'Expired', '2020-01-01 00:00:00');"
				+ "INSERT INTO TBL309 (CODE, DESCRIPT) VALUES ('GL', 'General liability');");
		}

		public void Execute(string sql)
		{
			Scalar(sql);
		}

		/// <summary>
		/// The first column of the first row that <paramref name="sql"/> gives, read apart from the library's connection.
		/// </summary>
		public object Scalar(string sql)
		{
			// Pooling is off so the file is released on close and Dispose can delete it.
			using (SqliteConnection oConnection = new SqliteConnection("Data Source=" + m_sPath + ";Pooling=False"))
			{
				oConnection.Open();
				using (SqliteCommand oCommand = oConnection.CreateCommand())
				{
					oCommand.CommandText = sql;
					return oCommand.ExecuteScalar();
				}
			}
		}

		public long Count(string table)
		{
			// SQLite gives COUNT(*) as a 64-bit integer, so the cast is to long.
			return (long)Scalar("SELECT COUNT(*) FROM " + table);
		}

		public static bool Holds(Result result, long code)
		{
			return Enumerable.Range(0, result.Count).Any(i => result[i].Code == code);
		}

		public void Dispose()
		{
			File.Delete(m_sPath);
		}
	}
}
