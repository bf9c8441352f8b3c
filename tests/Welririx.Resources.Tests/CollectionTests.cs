/*
 * Exercises each component collection against a fresh TestDatabase that the using block disposes
 * when each test ends. Each test adds rows through component Add calls or raw SQL, then checks
 * that a collection filtered on one property and then another lists the expected rows in the
 * expected order. The private helpers build the linked components with only their keys set, and
 * they assert that each Add succeeds.
 */
using System.Linq;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class CollectionTests
	{
		[Fact]
		public void CompanyTypeCollectionListsAllOrTheOneWithACode()
		{
			using (new TestDatabase())
			{
				Assert.True(new CompanyType { Code = "GC", Description = "General contractor" }.Add().IsSuccess);
				Assert.True(new CompanyType { Code = "EL", Description = "Electrical" }.Add().IsSuccess);

				CompanyTypeCollection oAll = new CompanyTypeCollection();
				// Expects EL before GC even though GC was added first, so this test depends on the
				// order in which the collection returns its rows.
				Assert.Equal(new[] { "EL", "GC" }, oAll.Cast<CompanyType>().Select(oType => oType.Code));

				CompanyTypeCollection oOne = new CompanyTypeCollection { Code = "GC" };
				// Setting Code narrows the list to the one matching row, whose Description must
				// come back loaded.
				Assert.Equal(1, oOne.Count);
				Assert.Equal("General contractor", ((CompanyType)oOne[0]).Description);
			}
		}

		[Fact]
		public void ContractorsLicenseCollectionListsTheLicencesOfALicenseeOrOfAType()
		{
			using (new TestDatabase())
			{
				Assert.True(new ContractorLicenseType { Code = "ELEC", Description = "Electrical" }.Add().IsSuccess);
				AddLicence(2, "GEN", "L-1");
				AddLicence(3, "GEN", "L-2");
				AddLicence(2, "ELEC", "L-3");

				ContractorsLicenseCollection oOfLicensee = new ContractorsLicenseCollection { Licensee = 2 };
				// Licensee 2 holds L-1 and L-3; L-2 belongs to licensee 3 and must be left out.
				Assert.Equal(new[] { "L-1", "L-3" }, oOfLicensee.Cast<ContractorsLicense>().Select(oLicence => oLicence.LicenseNumber));

				ContractorsLicenseCollection oOfType = new ContractorsLicenseCollection { LicenseType = "GEN" };
				// Both GEN licences come back, identified through the linked contact's
				// IdentityKey: 2, then 3.
				Assert.Equal(new[] { 2, 3 }, oOfType.Cast<ContractorsLicense>().Select(oLicence => oLicence.Licensee.IdentityKey));
			}
		}

		[Fact]
		public void ContractorInsuranceCollectionListsTheInsurancesOfAnInsuredOrOfAPolicyType()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				// Inserts the WC code row with raw SQL, setting only CODE and DESCRIPT.
				oDatabase.Execute("INSERT INTO TBL309 (CODE, DESCRIPT) VALUES ('WC', 'Workers compensation')");
				AddInsurance(2, "GL", "P-1");
				AddInsurance(2, "WC", "P-2");
				AddInsurance(3, "WC", "P-3");

				ContractorInsuranceCollection oOfInsured = new ContractorInsuranceCollection { Insured = 3 };
				// Single throws unless exactly one row matches; insured 3 holds only P-3.
				Assert.Equal("P-3", ((ContractorInsurance)oOfInsured.Single()).PolicyNumber);

				ContractorInsuranceCollection oOfType = new ContractorInsuranceCollection { PolicyType = "WC" };
				// WC is the type of P-2 and P-3, while P-1 is of type GL.
				Assert.Equal(new[] { "P-2", "P-3" }, oOfType.Cast<ContractorInsurance>().Select(oInsurance => oInsurance.PolicyNumber));
			}
		}

		[Fact]
		public void DbaNameCollectionListsTheNamesOfAContactAndFollowsItsFilter()
		{
			using (new TestDatabase())
			{
				AddDbaName(2, "Acme Builders");
				AddDbaName(2, "Acme Homes");
				AddDbaName(3, "Bolt Electric");

				DbaNameCollection oNames = new DbaNameCollection { Identity = 2 };
				Assert.Equal(2, oNames.Count);
				Assert.Equal(new[] { "Acme Builders", "Acme Homes" }, oNames.Cast<DbaName>().Select(oName => oName.Name));

				// Changing the filter on an existing collection must change its contents: the
				// count drops from 2 to 1.
				oNames.Identity = 3;
				Assert.Equal(1, oNames.Count);
				Assert.Equal("Bolt Electric", ((DbaName)oNames[0]).Name);
			}
		}

		[Fact]
		public void LicensedRelationshipCollectionListsByLicenseeOrByWhomTheLicenceIsFor()
		{
			using (TestDatabase oDatabase = new TestDatabase())
			{
				// Adds contact 4 by raw SQL, since the relationships link to it.
				oDatabase.Execute("INSERT INTO CNTCTID (IDKEY) VALUES (4)");
				AddRelationship(2, 3);
				AddRelationship(2, 4);
				AddRelationship(3, 4);

				LicensedRelationshipCollection oOfLicensee = new LicensedRelationshipCollection { Licensee = 2 };
				// Licensee 2 provides for contacts 3 and 4, in that order.
				Assert.Equal(new[] { 3, 4 }, oOfLicensee.Cast<LicensedRelationship>().Select(oRelationship => oRelationship.LicenseProvidedFor.IdentityKey));

				LicensedRelationshipCollection oProvidedFor = new LicensedRelationshipCollection { LicenseProvidedFor = 4 };
				// Contact 4 is provided for by licensees 2 and 3.
				Assert.Equal(new[] { 2, 3 }, oProvidedFor.Cast<LicensedRelationship>().Select(oRelationship => oRelationship.Licensee.IdentityKey));
			}
		}

		private static void AddLicence(int licensee, string licenseType, string licenseNumber)
		{
			// The linked ContactIdentity and ContractorLicenseType carry only their keys, which is
			// all the licence needs in order to refer to them.
			ContractorsLicense oLicence = new ContractorsLicense
			{
				Licensee = new ContactIdentity { IdentityKey = licensee },
				LicenseType = new ContractorLicenseType { Code = licenseType },
				LicenseNumber = licenseNumber
			};
			Assert.True(oLicence.Add().IsSuccess);
		}

		private static void AddInsurance(int insured, string policyType, string policyNumber)
		{
			// Links the policy to the insured and to the policy type by key alone.
			ContractorInsurance oInsurance = new ContractorInsurance
			{
				Insured = new ContactIdentity { IdentityKey = insured },
				PolicyType = new InsuranceType { Code = policyType },
				PolicyNumber = policyNumber
			};
			Assert.True(oInsurance.Add().IsSuccess);
		}

		private static void AddDbaName(int identity, string name)
		{
			Assert.True(new DbaName { Identity = new ContactIdentity { IdentityKey = identity }, Name = name }.Add().IsSuccess);
		}

		private static void AddRelationship(int licensee, int licenseProvidedFor)
		{
			// Both sides of the relationship are contacts, each given only its IdentityKey.
			LicensedRelationship oRelationship = new LicensedRelationship
			{
				Licensee = new ContactIdentity { IdentityKey = licensee },
				LicenseProvidedFor = new ContactIdentity { IdentityKey = licenseProvidedFor }
			};
			Assert.True(oRelationship.Add().IsSuccess);
		}
	}
}
