/*
 * Wraps the inherited add, update and delete operations, each in its own transaction marked by a
 * savepoint name. Each operation begins a transaction, runs the matching internal routine, commits
 * on success, and otherwise rolls back and merges the rollback's outcome into the returned Result.
 * If the transaction cannot begin, the internal routine never runs and the begin failure is
 * returned as is. Exceptions are caught, rolled back, and reported with an error code specific to
 * the operation.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Properties;

namespace Welririx.Resources
{
	[Serializable()]
	public class LicensedRelationship : LicensedRelationshipBase, ILicensedRelationship
  {
    /// <summary>
    /// Each operation uses its own savepoint name, so its begin, commit and rollback calls all
    /// refer to the same savepoint.
    /// </summary>
    private const string AddSavePoint = @"A_1063_4472";
    private const string UpdateSavePoint = @"U_1063_4472";
    private const string DeleteSavePoint = @"D_1063_4472";

    public LicensedRelationship(): base()
    {}
    
    public LicensedRelationship(SerializationInfo info, StreamingContext context): base(info, context)
    {}
    
    
    public override Result Add()
    {
      Result addResult = Result.Success;
      addResult = BeginTransaction(LicensedRelationship.AddSavePoint);
      if (addResult.IsSuccess)
      {
        try
        {
          addResult = AddInternal();
          if (addResult.IsSuccess)
          {
            addResult = CommitTransaction(LicensedRelationship.AddSavePoint);
          }
          else
          {
              // The failure details from AddInternal are kept, and the rollback's outcome is
              // appended to them rather than replacing them.
              addResult = addResult.Add(RollBackTransaction(LicensedRelationship.AddSavePoint));
          }
        }
        catch (Exception ex)
        {
            // Rollback is merged before the exception result, so the caller gets both; codes 2031,
            // 2032 and 2033 tell add, update and delete failures apart.
            addResult = addResult.Add(RollBackTransaction(LicensedRelationship.AddSavePoint));
            addResult = addResult.Add(new Result(2031, ResultSeverity.Error, ex));
        }
      }
      return addResult;
    }      
        
    public override Result Update()
    {
      Result updateResult = Result.Success;
      updateResult = BeginTransaction(LicensedRelationship.UpdateSavePoint);
      if (updateResult.IsSuccess)
      {
        try
        {
          updateResult = UpdateInternal();
          if (updateResult.IsSuccess)
          {
            updateResult = CommitTransaction(LicensedRelationship.UpdateSavePoint);
          }
          else
          {
              updateResult = updateResult.Add(RollBackTransaction(LicensedRelationship.UpdateSavePoint));
          }
        }
        catch (Exception ex)
        {
            updateResult = updateResult.Add(RollBackTransaction(LicensedRelationship.UpdateSavePoint));
            updateResult = updateResult.Add(new Result(2032, ResultSeverity.Error, ex));
        }
      }
      return updateResult;
    }
            
    public override Result Delete()
    {
      Result deleteResult = Result.Success;
      deleteResult = BeginTransaction(LicensedRelationship.DeleteSavePoint);
      if (deleteResult.IsSuccess)
      {
        try
        {
          deleteResult = DeleteInternal();
          if (deleteResult.IsSuccess)
          {
            deleteResult = CommitTransaction(LicensedRelationship.DeleteSavePoint);
          }
          else
          {
              deleteResult = deleteResult.Add(RollBackTransaction(LicensedRelationship.DeleteSavePoint));
          }
        }
        catch (Exception ex)
        {
            deleteResult = deleteResult.Add(RollBackTransaction(LicensedRelationship.DeleteSavePoint));
            deleteResult = deleteResult.Add(new Result(2033, ResultSeverity.Error, ex));
        }
      }
      return deleteResult;
    }
  }
}
