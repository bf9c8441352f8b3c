/*
 * Runs each resource component through adding, loading, updating and deleting against a fresh
 * SQLite file made by TestDatabase, which points the shared Settings.ConnectionString at it and
 * deletes the file when the using block ends. Giving a new object only its key, such as Code or a
 * ...Key property, is enough for later property reads to return the stored row, so read-backs use
 * a second instance. Table state is checked through the helper's Scalar and Count, which open
 * their own connection. Refused writes are checked by the codes their Result holds and by the row
 * count staying as it was.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Configuration;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class ComponentTests
	{
		[Fact]
		public void CompanyTypeIsAddedLoadedUpdatedAndDeleted()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				CompanyType oType = new CompanyType();
				oType.Code = "GC";
				oType.Description = "General contractor";
				Assert.True(oType.Add().IsSuccess);
				// Add must fill the ADDDTTM column, so the stamp can't be left at
				// DateTime.MinValue.
				Assert.NotEqual(DateTime.MinValue, (DateTime)oType.GetDataValue("ADDDTTM"));

				// A second instance given only the code loads the stored row when Description is
				// read, so the lookup goes by key and not through oType.
				CompanyType oRead = new CompanyType();
				oRead.Code = "GC";
				Assert.Equal("General contractor", oRead.Description);

				oRead.Description = "General contractors";
				Assert.True(oRead.Update().IsSuccess);
				// Reading through the helper's own connection shows what Update committed rather
				// than what the object holds.
				Assert.Equal("General contractors", oDatabase.Scalar("SELECT DESCRIPT FROM TBL307 WHERE CODE = 'GC'"));

				Assert.True(oRead.Delete().IsSuccess);
				Assert.Equal(0, oDatabase.Count("TBL307"));

				// Add without a Code fails validation; the message is searched across all entries
				// of the Result rather than at a set index.
				Result oRefused = new CompanyType { Description = "No code" }.Add();
				Assert.False(oRefused.IsSuccess);
				Assert.Contains("Code is required for CompanyType.", Enumerable.Range(0, oRefused.Count).Select(i => oRefused[i].Message));
				// The count staying at zero shows validation runs before any insert.
				Assert.Equal(0, oDatabase.Count("TBL307"));
			}
		}

		[Fact]
		public void ContractorLicenseTypeIsWrittenAndIsEffectiveFollowsItsDates()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				// The effective date is tomorrow, so IsEffective is false even though the row is
				// stored.
				ContractorLicenseType oType = new ContractorLicenseType { Code = "HVAC", Description = "Heating", EffectiveDate = DateTime.Today.AddDays(1) };
				Assert.True(oType.Add().IsSuccess);
				Assert.False(oType.IsEffective);

				ContractorLicenseType oRead = new ContractorLicenseType { Code = "HVAC" };
				Assert.Equal("Heating", oRead.Description);
				// IsEffective follows the in-memory dates: an effective date of today counts, and
				// an expire date of yesterday makes it false.
				oRead.EffectiveDate = DateTime.Today;
				Assert.True(oRead.IsEffective);
				oRead.ExpireDate = DateTime.Today.AddDays(-1);
				Assert.False(oRead.IsEffective);
				Assert.True(oRead.Update().IsSuccess);
				// A fresh instance reads the updated expire date from the table, so the false
				// comes from the stored row.
				Assert.False(new ContractorLicenseType { Code = "HVAC" }.IsEffective);

				Assert.True(oRead.Delete().IsSuccess);
				// The GEN and OLD rows seeded by TestDatabase remain once HVAC is deleted.
				Assert.Equal(2, oDatabase.Count("LICENSETYPE"));
			}
		}

		[Fact]
		public void ContractorsLicenseIsAddedLoadedUpdatedAndDeleted()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				ContractorsLicense oLicence = new ContractorsLicense();
				oLicence.Licensee = new ContactIdentity { IdentityKey = 2 };
				oLicence.LicenseType = new ContractorLicenseType { Code = "GEN" };
				oLicence.LicenseNumber = "L-100";
				Assert.True(oLicence.Add().IsSuccess);
				// Add writes the new key back to the object; the reads below load by that key
				// value.
				Assert.Equal(2, oLicence.ContractorsLicenseKey);

				ContractorsLicense oRead = new ContractorsLicense { ContractorsLicenseKey = 2 };
				Assert.Equal("L-100", oRead.LicenseNumber);
				Assert.Equal(2, oRead.Licensee.IdentityKey);
				// The licence type loads as a ContractorLicenseType whose description comes from
				// the seeded GEN row.
				Assert.Equal("General", ((ContractorLicenseType)oRead.LicenseType).Description);
				Assert.False(oRead.IsInactive);

				oRead.LicenseNumber = "L-101";
				oRead.IsInactive = true;
				oRead.ExpireDate = new DateTime(2030, 6, 30);
				Assert.True(oRead.Update().IsSuccess);
				// A fresh instance shows Update wrote all three changed columns.
				ContractorsLicense oUpdated = new ContractorsLicense { ContractorsLicenseKey = 2 };
				Assert.Equal("L-101", oUpdated.LicenseNumber);
				Assert.True(oUpdated.IsInactive);
				Assert.Equal(new DateTime(2030, 6, 30), oUpdated.ExpireDate);

				Assert.True(oUpdated.Delete().IsSuccess);
				Assert.Equal(0, oDatabase.Count("ContractorsLicense"));
			}
		}

		[Fact]
		public void ContractorsLicenseIsRefusedWithoutLicenseeOrWithAMissingOrExpiredType()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				ContractorsLicense oNoLicensee = new ContractorsLicense { LicenseType = new ContractorLicenseType { Code = "GEN" }, LicenseNumber = "L-1" };
				// Holds looks for the code among every entry, so the check doesn't depend on order
				// or on other messages in the Result.
				Assert.True(TestDatabase.Holds(oNoLicensee.Add(), 4439001));

				// NOPE isn't seeded, so the missing-type code is expected. No LicenseNumber is set
				// here either, and only the one code is checked.
				ContractorsLicense oMissingType = new ContractorsLicense { Licensee = new ContactIdentity { IdentityKey = 2 }, LicenseType = new ContractorLicenseType { Code = "NOPE" } };
				Assert.True(TestDatabase.Holds(oMissingType.Add(), 4439004));

				// OLD is seeded with a past expire date; its code 2029 is the same one the expired
				// insurance type gives below.
				ContractorsLicense oExpiredType = new ContractorsLicense { Licensee = new ContactIdentity { IdentityKey = 2 }, LicenseType = new ContractorLicenseType { Code = "OLD" } };
				Result oResult = oExpiredType.Add();
				Assert.False(oResult.IsSuccess);
				Assert.True(TestDatabase.Holds(oResult, 2029));

				// None of the three refusals left a row.
				Assert.Equal(0, oDatabase.Count("ContractorsLicense"));
			}
		}

		[Fact]
		public void ContractorInsuranceIsAddedLoadedUpdatedAndDeleted()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				ContractorInsurance oInsurance = new ContractorInsurance();
				oInsurance.Insured = new ContactIdentity { IdentityKey = 2 };
				oInsurance.PolicyNumber = "P-1";
				oInsurance.PolicyType = new InsuranceType { Code = "GL" };
				// ReceivedBy links to the employee E7 that TestDatabase seeds.
				oInsurance.ReceivedBy = new Employee { EmployeeID = "E7" };
				Assert.True(oInsurance.Add().IsSuccess);

				// The key is read from oInsurance after Add, which relies on Add writing the new
				// key back.
				ContractorInsurance oRead = new ContractorInsurance { ContractorInsuranceKey = oInsurance.ContractorInsuranceKey };
				Assert.Equal("P-1", oRead.PolicyNumber);
				Assert.Equal(2, oRead.Insured.IdentityKey);
				Assert.Equal("GL", ((InsuranceType)oRead.PolicyType).Code);
				Assert.Equal("E7", oRead.ReceivedBy.EmployeeID);

				oRead.PolicyNumber = "P-2";
				// Clearing ReceivedBy is stored as a single space in RECEIVEDBY, not as NULL, as
				// the next checks show.
				oRead.ReceivedBy = null;
				Assert.True(oRead.Update().IsSuccess);
				Assert.Equal("P-2", oDatabase.Scalar("SELECT POLICYNUMBER FROM ContractorInsurance"));
				Assert.Equal(" ", oDatabase.Scalar("SELECT RECEIVEDBY FROM ContractorInsurance"));

				Assert.True(oRead.Delete().IsSuccess);
				Assert.Equal(0, oDatabase.Count("ContractorInsurance"));

				ContractorInsurance oNoNumber = new ContractorInsurance { Insured = new ContactIdentity { IdentityKey = 2 }, PolicyType = new InsuranceType { Code = "GL" } };
				Assert.True(TestDatabase.Holds(oNoNumber.Add(), 4436003));
				ContractorInsurance oNoType = new ContractorInsurance { Insured = new ContactIdentity { IdentityKey = 2 }, PolicyNumber = "P-3" };
				Assert.True(TestDatabase.Holds(oNoType.Add(), 4436004));
				// The seed holds only GL, so an expired insurance type is added here first.
				Assert.True(new InsuranceType { Code = "OLD", Description = "Lapsed", ExpireDate = new DateTime(2020, 1, 1) }.Add().IsSuccess);
				ContractorInsurance oExpiredType = new ContractorInsurance { Insured = new ContactIdentity { IdentityKey = 2 }, PolicyNumber = "P-4", PolicyType = new InsuranceType { Code = "OLD" } };
				Assert.True(TestDatabase.Holds(oExpiredType.Add(), 2029));
				// None of the three refused adds wrote a row.
				Assert.Equal(0, oDatabase.Count("ContractorInsurance"));
			}
		}

		[Fact]
		public void DbaNameIsAddedLoadedUpdatedAndDeleted()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				// Every field is set so the read-back can check that the bool, date and link
				// columns round-trip.
				DbaName oName = new DbaName
				{
					Identity = new ContactIdentity { IdentityKey = 2 },
					Name = "Acme Builders",
					IsPrimary = true,
					EffectiveDate = new DateTime(2024, 1, 1),
					ExpireDate = new DateTime(2030, 12, 31)
				};
				Assert.True(oName.Add().IsSuccess);

				DbaName oRead = new DbaName { DbaNameKey = oName.DbaNameKey };
				Assert.Equal("Acme Builders", oRead.Name);
				Assert.True(oRead.IsPrimary);
				Assert.Equal(new DateTime(2024, 1, 1), oRead.EffectiveDate);
				Assert.Equal(2, oRead.Identity.IdentityKey);

				oRead.Name = "Acme Homes";
				Assert.True(oRead.Update().IsSuccess);
				Assert.Equal("Acme Homes", oDatabase.Scalar("SELECT NAME FROM DbaName"));

				Assert.True(oRead.Delete().IsSuccess);
				Assert.Equal(0, oDatabase.Count("DbaName"));

				// A missing name and a missing identity each give their own code; neither add
				// writes a row.
				Assert.True(TestDatabase.Holds(new DbaName { Identity = new ContactIdentity { IdentityKey = 2 } }.Add(), 4444003));
				Assert.True(TestDatabase.Holds(new DbaName { Name = "Nobody's" }.Add(), 4444000));
				Assert.Equal(0, oDatabase.Count("DbaName"));
			}
		}

		[Fact]
		public void LicensedRelationshipIsAddedLoadedUpdatedAndDeleted()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				LicensedRelationship oRelationship = new LicensedRelationship
				{
					Licensee = new ContactIdentity { IdentityKey = 2 },
					LicenseProvidedFor = new ContactIdentity { IdentityKey = 3 },
					EffectiveDate = new DateTime(2025, 1, 1),
					ExpireDate = new DateTime(2027, 1, 1)
				};
				Assert.True(oRelationship.Add().IsSuccess);

				LicensedRelationship oRead = new LicensedRelationship { LicensedRelationshipKey = oRelationship.LicensedRelationshipKey };
				Assert.Equal(2, oRead.Licensee.IdentityKey);
				Assert.Equal(3, oRead.LicenseProvidedFor.IdentityKey);
				Assert.Equal(new DateTime(2027, 1, 1), oRead.ExpireDate);

				oRead.ExpireDate = new DateTime(2028, 1, 1);
				Assert.True(oRead.Update().IsSuccess);
				// A fresh instance confirms the new expire date was written.
				Assert.Equal(new DateTime(2028, 1, 1), new LicensedRelationship { LicensedRelationshipKey = oRead.LicensedRelationshipKey }.ExpireDate);

				Assert.True(oRead.Delete().IsSuccess);
				Assert.Equal(0, oDatabase.Count("LicensedRelationship"));

				// A relationship without a Licensee is refused, and nothing is stored.
				Result oRefused = new LicensedRelationship { LicenseProvidedFor = new ContactIdentity { IdentityKey = 3 } }.Add();
				Assert.True(TestDatabase.Holds(oRefused, 4472001));
				Assert.Equal(0, oDatabase.Count("LicensedRelationship"));
			}
		}

		[Fact]
		public void ColumnsAreReadAndWrittenByName()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				DbaName oName = new DbaName { Identity = new ContactIdentity { IdentityKey = 2 }, Name = "Acme Builders" };
				Assert.True(oName.Add().IsSuccess);
				DbaName oRead = new DbaName { DbaNameKey = oName.DbaNameKey };

				// Column names are matched regardless of case: "name" finds the NAME column.
				Assert.Equal("Acme Builders", oRead.GetDataValue("name"));
				// An int for a string column fails with code 28011 and leaves Name unchanged.
				Result oWrongType = oRead.SetDataValue("NAME", 5);
				Assert.False(oWrongType.IsSuccess);
				Assert.Equal(28011, oWrongType[0].Code);
				Assert.Equal("Acme Builders", oRead.Name);
				// An unknown column makes the set fail and the get return null rather than throw.
				Assert.False(oRead.SetDataValue("NOSUCHCOLUMN", "x").IsSuccess);
				Assert.Null(oRead.GetDataValue("NOSUCHCOLUMN"));
				// A string value for the LICENSEE column is refused.
				Assert.False(new LicensedRelationship().SetDataValue("LICENSEE", "2").IsSuccess);
				ContractorsLicense oLicence = new ContractorsLicense();
				string sChanged = null;
				// SetDataValue raises PropertyChanged with the column name, here COMMENTS_SEARCH,
				// not a property name.
				oLicence.PropertyChanged += (oSender, oArgs) => sChanged = oArgs.PropertyName;
				oLicence.SetDataValue("COMMENTS_SEARCH", "roofing");
				Assert.Equal("COMMENTS_SEARCH", sChanged);

				// After the failed attempts, a valid set is still picked up by Update and written.
				Assert.True(oRead.SetDataValue("NAME", "x").IsSuccess);
				Assert.True(oRead.Update().IsSuccess);
				Assert.Equal("x", oDatabase.Scalar("SELECT NAME FROM DbaName"));
			}
		}

		[Fact]
		public void ARecordThatIsNotInTheTableIsNotLoadedUpdatedOrDeleted()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				// ZZ isn't in the table, so every keyed operation on it must fail.
				CompanyType oMissing = new CompanyType { Code = "ZZ", Description = "Kept" };

				// A failed load returns code 2034 and keeps the in-memory Description, with
				// IsLoaded false.
				Assert.Equal(2034, oMissing.LoadByKey()[0].Code);
				Assert.Equal("Kept", oMissing.Description);
				Assert.False(oMissing.IsLoaded);
				// Update and Delete give the same 2034 and write nothing.
				Assert.Equal(2034, oMissing.Update()[0].Code);
				Assert.Equal(2034, oMissing.Delete()[0].Code);
				Assert.Equal(0, oDatabase.Count("TBL307"));
			}
		}

		[Fact]
		public void AnAddTheDatabaseRefusesIsRolledBackAndTheNextAddWorks()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				Assert.True(new CompanyType { Code = "GC", Description = "First" }.Add().IsSuccess);

				// The duplicate code is refused by the database with 2031.
				Result oDuplicate = new CompanyType { Code = "GC", Description = "Second" }.Add();
				Assert.False(oDuplicate.IsSuccess);
				Assert.True(TestDatabase.Holds(oDuplicate, 2031));

				// The next Add succeeds and the first row keeps "First", so the failed insert was
				// rolled back and the connection stays usable.
				Assert.True(new CompanyType { Code = "EL", Description = "Electrical" }.Add().IsSuccess);
				Assert.Equal("First", oDatabase.Scalar("SELECT DESCRIPT FROM TBL307 WHERE CODE = 'GC'"));
				Assert.Equal(2, oDatabase.Count("TBL307"));
			}
		}

		[Fact]
		public void AForeignKeyColumnAndItsCachedChildAgree()
		{
			// The database isn't used directly; it only sets the connection string and removes the
			// file afterward.
			using (new TestDatabase())
			{
				ContractorsLicense oLicence = new ContractorsLicense { Licensee = new ContactIdentity { IdentityKey = 2 } };

				// Changing the cached child's key shows up in the LICENSEE column, and setting the
				// column updates the child, so both views share one value.
				oLicence.Licensee.IdentityKey = 3;
				Assert.Equal(3, oLicence.GetDataValue("LICENSEE"));

				Assert.True(oLicence.SetDataValue("LICENSEE", 2).IsSuccess);
				Assert.Equal(2, oLicence.Licensee.IdentityKey);
			}
		}

		[Fact]
		public void AComponentWithoutAKeyDoesNotTouchTheDatabaseUntilItIsWritten()
		{
			// ReadWrite mode doesn't create a missing file, so any database access through this
			// path fails.
			Settings.ConnectionString = "Data Source=/nonexistent-dir/welririx.db;Mode=ReadWrite";
			ContractorsLicense oLicence = new ContractorsLicense();

			// With no key set, reads return defaults without opening the connection: an empty
			// string and a null-record child.
			Assert.Equal("", oLicence.LicenseNumber);
			Assert.True(oLicence.Licensee.IsNullRec);
			// Add is the first database access, and it fails with 2035.
			Result oResult = oLicence.Add();
			Assert.False(oResult.IsSuccess);
			Assert.Equal(2035, oResult[0].Code);
		}
	}
}
