/*
 * Adds transaction handling around the base class's add, update and delete. Each public operation
 * begins a transaction under its own save point and runs the matching internal operation. It
 * commits on success and rolls back on failure. An exception is caught and turned into a critical
 * Result rather than rethrown. Because each save point name goes to begin, commit and rollback
 * alike, those three calls must stay paired within one operation.
 */
#region Using directives

using System;
using System.Runtime.Serialization;
using Welririx.Core; 
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Resources;

#endregion

namespace Welririx.Resources
{
    /// <summary>
    /// ContractorInsurance extends the generated base class Welririx.Resources.ContractorInsuranceBase.
    /// </summary>
    [Serializable()]
	public class ContractorInsurance : ContractorInsuranceBase, IContractorInsurance
	{
		#region Constants
		/// <summary>
		/// Add, update and delete each use a separate save point name.
		/// </summary>
		private const string AddSavePoint = "A_1063_4436";
		private const string UpdateSavePoint = "U_1063_4436";
		private const string DeleteSavePoint = "D_1063_4436";
		#endregion

        #region Constructors
		public ContractorInsurance() : base() {; }
		public ContractorInsurance(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { ; }
		#endregion	// Constructors

        #region Implements IComponentBase
        public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction(AddSavePoint);	

			// If the transaction cannot begin, the internal operation never runs and the begin
			// result is returned as is.
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal(); 
					if(result.IsSuccess)
						result = CommitTransaction(AddSavePoint);
					else
						result = result.Add(RollBackTransaction(AddSavePoint));
				}
				catch(Exception ex)
				{
					// The rollback runs first, then the exception is appended as critical code
					// 2031, so the caller receives both the rollback outcome and the error.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031, ResultSeverity.Critical, ex));
				}
			}	

			return result;
		}

		/// <summary>
		/// Follows the same begin, run, commit-or-rollback pattern as Add; exceptions are reported
		/// as code 2032.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction(UpdateSavePoint);	

			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal(); 
					if(result.IsSuccess)
						result = CommitTransaction(UpdateSavePoint);
					else
						result = result.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch(Exception ex)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Critical, ex));
				}
			}	

			return result;
		}

		/// <summary>
		/// Same pattern again; exceptions are reported as code 2033.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction(DeleteSavePoint);	

			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal(); 
					if(result.IsSuccess)
						result = CommitTransaction(DeleteSavePoint);
					else
						result = result.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch(Exception ex)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Critical, ex));
				}
			}	
		
			return result;
		}
        #endregion // Implements IComponentBase
    }
}
