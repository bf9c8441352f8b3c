/*
 * Builds a fresh SQLite database from schema.sql and points the library's shared connection at it
 * through Settings.ConnectionString. It then adds code-table rows, contacts and a contractor's
 * records through each component's Add, and reads them back through collections filtered by
 * contact key 2. The code rows, contacts and employee are added first, before the records that
 * name them. Check turns a failed Result into an exception, so the run stops at the first failed
 * add.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Resources;

namespace Welririx.Example
{
	/// <summary>
	/// The README's example: a fresh database made from schema.sql, a contractor's records
	/// added through the library, the collections of that contractor, and one refused add.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			string sDatabase = Path.Combine(AppContext.BaseDirectory, "welririx-example.db");
			// File.Delete does nothing when the file is absent; deleting it means every run starts
			// from an empty database.
			File.Delete(sDatabase);
			// This must be set before any component runs, since ComponentBase.Connection opens its
			// shared connection from this string and reopens it whenever the string changes.
			Settings.ConnectionString = "Data Source=" + sDatabase;
			// The schema runs on its own connection, which is disposed before the components open
			// theirs.
			using (SqliteConnection oConnection = new SqliteConnection(Settings.ConnectionString))
			using (SqliteCommand oCommand = oConnection.CreateCommand())
			{
				oConnection.Open();
				// The whole script is one command text, and Microsoft.Data.Sqlite runs each
				// statement in it.
				oCommand.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
				oCommand.ExecuteNonQuery();
			}

			// The host's part: two contacts and an employee (of modules that are not in this
			// library, through their minimal components) and the code-table rows.
			Check(new ContactIdentity { IdentityKey = 2 }.Add());
			Check(new ContactIdentity { IdentityKey = 3 }.Add());
			Check(new Employee { EmployeeID = "E7" }.Add());
			Check(new ContractorLicenseType { Code = "GEN", Description = "General building" }.Add());
			Check(new InsuranceType { Code = "GL" }.Add());
			Check(new CompanyType { Code = "GC", Description = "General contractor" }.Add());

			// Contact 2 is a contractor: a licence, an insurance, a DBA name, and a licence it holds for contact 3.
			Check(new ContractorsLicense
			{
				Licensee = new ContactIdentity { IdentityKey = 2 },
				LicenseType = new ContractorLicenseType { Code = "GEN" },
				LicenseNumber = "L-100",
				ExpireDate = new DateTime(2028, 6, 30)
			}.Add());
			Check(new ContractorInsurance
			{
				Insured = new ContactIdentity { IdentityKey = 2 },
				PolicyType = new InsuranceType { Code = "GL" },
				PolicyNumber = "P-2231",
				Company = "Acme Mutual",
				ReceivedBy = new Employee { EmployeeID = "E7" }
			}.Add());
			Check(new DbaName { Identity = new ContactIdentity { IdentityKey = 2 }, Name = "Acme Builders", IsPrimary = true }.Add());
			Check(new LicensedRelationship
			{
				Licensee = new ContactIdentity { IdentityKey = 2 },
				LicenseProvidedFor = new ContactIdentity { IdentityKey = 3 },
				EffectiveDate = new DateTime(2026, 1, 1),
				ExpireDate = new DateTime(2027, 12, 31)
			}.Add());

			// Only the key Code is set and no load has run, so CanAutoLoad is true and the
			// Description getter calls LoadByKey, which reads GC's row.
			Console.WriteLine("Company type GC: " + new CompanyType { Code = "GC" }.Description);
			Console.WriteLine("Licences of contact 2:");
			// A new collection is not loaded, so the enumerator first selects the rows matching
			// its filter, ordered by key.
			foreach (ContractorsLicense oLicence in new ContractorsLicenseCollection { Licensee = 2 })
				Console.WriteLine("  #{0} {1}, {2}, expires {3:yyyy-MM-dd}", oLicence.ContractorsLicenseKey, oLicence.LicenseNumber,
					((ContractorLicenseType)oLicence.LicenseType).Description, oLicence.ExpireDate);
			Console.WriteLine("Insurances of contact 2:");
			foreach (ContractorInsurance oInsurance in new ContractorInsuranceCollection { Insured = 2 })
				Console.WriteLine("  {0} ({1}) with {2}, received by {3}", oInsurance.PolicyNumber, ((InsuranceType)oInsurance.PolicyType).Code,
					oInsurance.Company, oInsurance.ReceivedBy.EmployeeID);
			Console.WriteLine("DBA names of contact 2:");
			foreach (DbaName oName in new DbaNameCollection { Identity = 2 })
				Console.WriteLine("  {0}{1}", oName.Name, oName.IsPrimary ? " (primary)" : "");
			Console.WriteLine("Licences contact 2 holds for others:");
			foreach (LicensedRelationship oRelationship in new LicensedRelationshipCollection { Licensee = 2 })
				Console.WriteLine("  for contact {0}, {1:yyyy-MM-dd} to {2:yyyy-MM-dd}", oRelationship.LicenseProvidedFor.IdentityKey,
					oRelationship.EffectiveDate, oRelationship.ExpireDate);

			// Name is left unset, so Add returns a Result that is not a success and Transact rolls
			// back. The Result is not passed to Check, which would throw.
			Result oRefused = new DbaName { Identity = new ContactIdentity { IdentityKey = 3 } }.Add();
			Console.WriteLine("A DBA name without a name is refused:");
			for (int i = 0; i < oRefused.Count; i++)
			{
				// Entries below Error severity are skipped.
				if (oRefused[i].Severity >= ResultSeverity.Error)
					Console.WriteLine("  {0}: {1}", oRefused[i].Code, oRefused[i].Message);
			}
		}

		private static void Check(Result oResult)
		{
			// The exception message joins the messages of all entries, in order.
			if (!oResult.IsSuccess)
				throw new InvalidOperationException(string.Join(" ", Enumerable.Range(0, oResult.Count).Select(i => oResult[i].Message)));
		}
	}
}
