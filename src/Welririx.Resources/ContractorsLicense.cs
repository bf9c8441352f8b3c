using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.ComponentModel.Design;

using Welririx.Resources;

namespace Welririx.Resources
{
	#region ContractorsLicense
	/// <summary>
	/// Represents a single row on the ContractorsLicense table of an Welririx database.
	/// </summary>
	[Serializable()]
	public class ContractorsLicense : ContractorsLicenseBase, IContractorsLicense
	{
		/// <summary>
		///	Represents the Add save point used within the Add method.
		/// </summary>
		private const string AddSavePoint = "A_1063_4439";
		/// <summary>
		///	Represents the Update save point used within the Update method.
		/// </summary>
		private const string UpdateSavePoint = "U_1063_4439";
		/// <summary>
		///	Represents the Delete save point used within the Delete method.
		/// </summary>
		private const string DeleteSavePoint = "D_1063_4439";

		/// <summary>
		/// Default constructor.  Initializes a new instance of the ContractorsLicense class.
		/// </summary>
		public ContractorsLicense() : base()
		{
		}
		
		/// <summary>
		///	This constructor is used during XML serialization
		/// </summary>
		/// <param name="info">Populated with the data needed to serialize the target object.</param>
		/// <param name="context">Describes the source and destination of the serialized stream specified by info.</param>
		public ContractorsLicense(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Performs an add to the underlying data store this object represents
		/// </summary>
		/// <returns>
		///	<see cref="Welririx.Core.Result"><c>Result</c></see> with a <see cref="Welririx.Core.ResultSeverity"><c>ResultSeverity</c></see>
		/// of <see cref="Welririx.Core.ResultSeverity.Success"/> if the add succeeded, the <c>Result</c> will otherwise
		/// contain failure information.
		/// </returns>
		public override Result Add()
		{
			Result oResult = Welririx.Core.Result.Success;
			
			// Each operation runs inside its own named save point. If it cannot be opened,
			// AddInternal never runs and that failure is returned as it is.
			oResult = BeginTransaction (AddSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					// Commit only when AddInternal succeeded. Otherwise the rollback outcome is
					// appended to the failure, so both are reported together.
					if (oResult.IsSuccess)
						oResult = this.CommitTransaction(AddSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
				}
				catch (Exception oException)
				{
					// Exceptions are not rethrown. The save point is rolled back and the exception
					// is returned inside a Severe result, so callers must check the returned
					// Result instead of catching.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					// Code 2031 marks an exception raised during Add. Update and Delete use 2032
					// and 2033.
					oResult = oResult.Add(new Result(2031L, ResultSeverity.Severe, oException));
				}
			}
			return oResult;
		}
	
		/// <summary>
		/// Performs an update to the underlying data store this object represents
		/// </summary>
		/// <returns>
		///	<see cref="Welririx.Core.Result"><c>Result</c></see> with a <see cref="Welririx.Core.ResultSeverity"><c>ResultSeverity</c></see>
		/// of <see cref="Welririx.Core.ResultSeverity.Success"/> if the update succeeded, the <c>Result</c> will otherwise
		/// contain failure information.
		/// </returns>
		public override Result Update()
		{
			Result oResult = Welririx.Core.Result.Success;
			
			oResult = BeginTransaction (UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
						oResult = this.CommitTransaction(UpdateSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch (Exception oException)
				{
					// Same recovery as Add, reported under code 2032.
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032L, ResultSeverity.Severe, oException));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Performs a delete to the underlying data store this object represents
		/// </summary>
		/// <returns>
		///	<see cref="Welririx.Core.Result"><c>Result</c></see> with a <see cref="Welririx.Core.ResultSeverity"><c>ResultSeverity</c></see>
		/// of <see cref="Welririx.Core.ResultSeverity.Success"/> if the delete succeeded, the <c>Result</c> will otherwise
		/// contain failure information.
		/// </returns>
		public override Result Delete()
		{
			Result oResult = Welririx.Core.Result.Success;
			
			oResult = BeginTransaction (DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
						oResult = this.CommitTransaction(DeleteSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch (Exception oException)
				{
					// Same recovery as Add, reported under code 2033.
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033L, ResultSeverity.Severe, oException));
				}
			}
			return oResult;
		}
	}
	#endregion
}
