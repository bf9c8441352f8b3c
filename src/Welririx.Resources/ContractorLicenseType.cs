/*
 * Runs each of add, update and delete inside its own named transaction: begin, call the matching
 * internal operation, then commit if it succeeded or roll back if it failed or threw. Results are
 * combined with +=, so a failure keeps its own result alongside the rollback's. An exception
 * becomes a severe result coded 2031, 2032 or 2033 for add, update or delete.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.Resources
{
	// ************************************************************
	// Component ContractorLicenseType
	//
	//  Owner: Resources
	// ************************************************************
    [Serializable]
	public class ContractorLicenseType :  ContractorLicenseTypeBase, IContractorLicenseType
	{
		#region Constructors
		public ContractorLicenseType() : base() {}
		
		/// <summary>
		/// Serialization constructor; all state restoration is left to the base class.
		/// </summary>
		public ContractorLicenseType(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		#endregion
		#region TransactableMethodSigns

		public override Welririx.Core.Result Add() 
		{				
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			// If the transaction cannot begin, the internal add never runs and the begin result is
			// returned unchanged.
			result = BeginTransaction("A_1031_3747");				
			if (result.IsSuccess)
			{
				try
				{					
					result = AddInternal();
					// A successful commit replaces the result outright, so the commit's outcome is
					// what the caller sees.
					if (result.IsSuccess)
						result = CommitTransaction("A_1031_3747");
					else
						result += RollBackTransaction("A_1031_3747");
					
				}
				catch (Exception ex)
				{
					// The same transaction name is rolled back, then the exception is wrapped in a
					// severe result.
					result += RollBackTransaction("A_1031_3747");
					result += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Severe, ex);
				}
			}
			return result;
		}
		
		public override Welririx.Core.Result Update() 
		{				
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			result = BeginTransaction("U_1031_3747");				
			if (result.IsSuccess)
			{
				try
				{					
				
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1031_3747");
					else
						result += RollBackTransaction("U_1031_3747");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1031_3747");
					result += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Severe, ex);
				}
			}
			return result;
		}
		
		public override Welririx.Core.Result Delete() 
		{				
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			result = BeginTransaction("D_1031_3747");				
			if (result.IsSuccess)
			{
				try
				{					
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1031_3747");
					else
						result += RollBackTransaction("D_1031_3747");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1031_3747");
					result += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Severe, ex);
				}
			}
			return result;
		}
		#endregion TransactableMethods
	
	}
}
