/*
 * Checks that combining Results keeps every entry in order without changing the shared Success
 * value, and that only error severities fail. The assembly attribute turns off parallel tests,
 * which the shared connection string needs.
 */
using Welririx.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Resources.Tests
{
	public class ResultTests
	{
		[Fact]
		public void AddHoldsBothSidesAndLeavesSuccessAsItWas()
		{
			Result oError = new Result(4439001, ResultSeverity.ErrorDisplayOnly, "Licensee is required for ContractorsLicense.");

			// Success holds one entry, so the added entries sit at indexes 1 and 2.
			Result oResult = Result.Success.Add(oError) + new Result(7, ResultSeverity.WARNING, "note");

			Assert.Equal(3, oResult.Count);
			Assert.Equal(4439001, oResult[1].Code);
			Assert.Equal(7, oResult[2].Code);
			Assert.False(oResult.IsSuccess);
			Assert.Equal(1, Result.Success.Count);
			Assert.True(Result.Success.IsSuccess);
		}

		[Fact]
		public void OnlyErrorSeveritiesFail()
		{
			// A WARNING entry still succeeds; Err and Critical fail.
			Assert.True(new Result(28011, ResultSeverity.WARNING, "").IsSuccess);
			Assert.False(new Result(28011, ResultSeverity.Err, "").IsSuccess);
			Assert.False(new Result(2031, ResultSeverity.Critical, new System.Exception("x")).IsSuccess);
		}
	}
}
