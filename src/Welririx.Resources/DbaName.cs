using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using C=Welririx.Core.Configuration;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// Contains all business logic pertaining to the DbaName dbuisness object.
	/// </summary>
	[Serializable]
	public class DbaName : DbaNameBase, IDbaName
	{
		/// <summary>
		/// Each operation passes its own savepoint name to Begin, Commit and RollBack, so all three
		/// calls in a method must use the same constant.
		/// </summary>
		private const string AddSavePoint		= "A_1063_4444";
		private const string UpdateSavePoint	= "U_1063_4444";
		private const string DeleteSavePoint	= "D_1063_4444";

		/// <summary>
		/// Constructor
		/// </summary>
		public DbaName() : base()
		{}

		/// <summary>
		/// Constructor used for non-default inheritance types (Special Case)
		/// </summary>
		public DbaName(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#region public members

		#region Data access methods

		/// <summary>
		/// Attempts to perform a Add on this object
		/// </summary>
		/// <returns>This method returns a <seealso cref="Welririx.Core.Result"/> object with any information about the success or failure of the operation.</returns>
		public override Result Add()
			{
			Result result = Result.Success;
			// If the transaction cannot begin, AddInternal never runs and nothing is rolled back;
			// the begin result is returned as is.
			result = this.BeginTransaction( AddSavePoint );
				if( result.IsSuccess )
					{
					try
						{
						// On failure the rollback result is appended rather than replacing it, so
						// the caller sees both the failure and the rollback outcome.
						result = AddInternal();
						if( result.IsSuccess )
							result = CommitTransaction( AddSavePoint );
						else
							result = result.Add( RollBackTransaction( AddSavePoint ));
						}
					catch(Exception ex)
						{
						// Exceptions are not rethrown; the caller only gets a Result holding the
						// rollback outcome plus code 2031 with the exception.
						result = result.Add( RollBackTransaction(AddSavePoint));
						result = result.Add(new Result(2031,ResultSeverity.Error, ex));
						}
					}
			return result;
			}

		/// <summary>
		/// Attempts to perform a Update on this object
		/// </summary>
		/// <returns>This method returns a <seealso cref="Welririx.Core.Result"/> object with any information about the success or failure of the operation.</returns>
		public override Result Update()
			{
				Result result	= Result.Success;
				result = this.BeginTransaction( UpdateSavePoint );
				if( result.IsSuccess )
					{
					try
						{
						result = UpdateInternal();
						if( result.IsSuccess )
							result = CommitTransaction( UpdateSavePoint );
						else
							result = result.Add( RollBackTransaction( UpdateSavePoint ));
						}
					catch(Exception ex)
						{
						result = result.Add( RollBackTransaction(UpdateSavePoint));
						// Code 2032 marks an Update exception, apart from Add (2031) and Delete
						// (2033).
						result = result.Add(new Result(2032,ResultSeverity.Error, ex));
						}
					}
			return result;
			}

		/// <summary>
		/// Attempts to perform a Delete on this object
		/// </summary>
		/// <returns>This method returns a <seealso cref="Welririx.Core.Result"/> object with any information about the success or failure of the operation.</returns>
		public override Result Delete()
			{
				Result result	= Result.Success;
				result = this.BeginTransaction( DeleteSavePoint );
				if( result.IsSuccess )
					{
					try
						{
						result = DeleteInternal();
						if( result.IsSuccess )
							result = CommitTransaction( DeleteSavePoint );
						else
							result = result.Add( RollBackTransaction( DeleteSavePoint ));
						}
					catch(Exception ex)
						{
						result = result.Add( RollBackTransaction(DeleteSavePoint));
						result = result.Add(new Result(2033,ResultSeverity.Error, ex));
						}
					}
			return result;
			}
		#endregion
		#endregion
	}
}
