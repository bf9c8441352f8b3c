using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.Resources
{
	#region Class CompanyType : CompanyTypeBase
	/// <summary>
	/// <para>This is a read-write object that logically sits on top of the
	/// CompanyType table.</para>
	///
	/// <para>This is an active record object.  Note: you need to call Add() or Update() to persist any
	/// changes that you have made to this object..</para>
	/// </summary>
	/// <example>
	///    In these examples, the controller object is used to obtain
	///    a reference to each component or collection
	///    collection.  But, for ColumnBound,
	///    ReadOnly and ReadWrite business objects, you can instead
	///    create references directly, as in
	///    "CompanyType CompanyType = new CompanyType();" Using the
	///    controller is recommended because it supports
	///    more advanced features such as sorting and context, and
	///    because it centralizes the location of all business
	///    objects (useful if you change versions).
	///    <para />The example below
	///    illustrates opening a collection, iterating through the
	///    collection, and manipulating data.  The logic goes like this:
	///    we're looking for a CompanyType (the variable CompanyTypeComponent
	///    below will hold that object) with Code
	///    equal to the specified value.<code>
	/// [C#] // This example is used to illustrate how to
	/// //use the CompanyType component. Edit as needed for your purposes.
	///
	/// using System;
	///
	/// using Welririx.Core;
	/// using Welririx.Core.Business;
	/// using Welririx.Core.Data;
	/// using Welririx.Core.Framework;
	///
	/// using Welririx.Resources;
	///
	/// class MyApp
	/// {
	///    public static void Main()
	///    {
	///       // Create a new logon parameters instance.
	///       // Note: The data has been faked for this example.
	///    	LogonParams oLogonParams = new LogonParams("userName", "password");
	///
	///       // Create a new context instance.
	///       // Note: The data has been faked for this example.
	///       Context oContext = new Context("DatabaseName");
	///
	///       // Create a new controller.
	///       Controller oController = new Controller(oLogonParams, oContext);
	///
	///       // ******* Code to illustrate the CompanyType component *******
	///
	///       // Create CompanyType Collection using controller
	///       CompanyTypeCollection CompanyTypeCollection = (CompanyTypeCollection)oController.NewCollection(typeof(CompanyTypeCollection));
	///
	///       // Create CompanyType Component using controller
	///       CompanyType CompanyTypeComponent;
	///
	///       // You create Collection sortings and additional filtering
	///       // criteria as a part of the context, based on the context's
	///       // primary table (which is the table specified in the CompanyTypeCollection Open() method).
	///       // Some collections support "dynamic paging," which is
	///       // a technique where the underlying database drops unwanted
	///       // returned rows from the Open() method.  Specifying a Range
	///       // to narrow the sorting in collection allows this feature,
	///       // and because not all controls or collections support this feature,
	///       // it's controlled at runtime by .ini files.  In addition, some collection component data is cached for
	///       // performance reasons.  You can also specify a Range when loading
	///       // into a ComboBox, and the framework loads just the data that corresponds
	///       // to your specified Range into the ComboBox.
	///
	///       // Use the column-bound properties to sort and
	///       // filter the component collection.
	///       // oContext.conj: conjunction (OR or AND or NOT).
	///       // oContext.begin: number of left parantheses.
	///       // oContext.field: name of table object.
	///       // oContext.operv: type of conditon AND or OR.
	///       // oContext.val: value of the field.
	///       // oContext.end: number of right parantheses.
	///       oContext.conj = 0;
	///       oContext.begin = 1;
	///       oContext.field = CompanyType.CodeColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.CodeColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.DescriptionColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.DescriptionColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.AddedDateTimeColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.AddedDateTimeColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.AddedByColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.AddedByColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.LastModifiedDateTimeColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.LastModifiedDateTimeColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.LastModifiedByColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.LastModifiedByColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.EffectiveDateColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.EffectiveDateColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.ExpireDateColumn;
	///       oContext.oper = DataOperation.GreaterThanOrEqual;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///       oContext.conj = 1;
	///       oContext.begin = 0;
	///       oContext.field = CompanyType.ExpireDateColumn;
	///       oContext.oper = DataOperation.LessThan;
	///       oContext.val = "";
	///       oContext.end = 1;
	///       oContext.parse();
	///
	///       // OpenParams is not used in most cases. Below is an illustration on how to use these parameters
	///       // when opening a collection.
	///       OpenParams oOpenParams = new OpenParams(OpenParameterContext.Flat);
	///       oOpenParams.FirstRecord = 0;
	///       oOpenParams.LastRecord = 100;
	///       oOpenParams.TotalRecords = 0;
	///       oOpenParams.EnablePaging = true;
	///
	///       // Open the CompanyType Collection passing context information and
	///       // open pameters.
	///       Result oResult = CompanyTypeCollection.Open(oContext, null);
	///       if (oResult.IsCritical)
	///       {
	///          // do exception handling.
	///       }
	///       // Hmm, what if no records fulfill our requirement?
	///       if (CompanyTypeCollection.Count == 0)
	///       {
	///    	  // there are no qualifying records
	///    	  Console.WriteLine("Collection empty: no violations found");
	///       }
	///       else
	///       {
	///          // Loop through the records in returned collection
	///          // to get Code
	///          for(int i = 0; i &lt; CompanyTypeCollection.Count; i++)
	///          {
	///             CompanyTypeComponent = (CompanyType)CompanyTypeCollection[i];
	///             Console.WriteLine("Collection value in foo: {0}, {1}, {2}", CompanyTypeComponent.Code, CompanyTypeComponent.Description, CompanyTypeComponent.AddedDateTime);
	///          }
	///       }
	///    }
	/// }
	///  </code>
	///
	/// </example>
	[Serializable]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public class CompanyType
	: CompanyTypeBase
        , ICompanyType
	{
#region Constructor

		/// <summary>
		/// <para>Default constructor.</para>
		/// </summary>
		public CompanyType()
		: base()
		{
		}

		/// <summary>
		/// <para>Initializes a new instance of the <see cref="CompanyType" />
		/// class with Serialized Data.</para>
		/// </summary>
		/// <param name="info"> The data for serializing or deserializing
		///    a <see cref="CompanyType"/> component.</param>
		/// <param name="context"> the destination context for the serialization
		///    </param>
		public CompanyType(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}

#endregion

#region Add methods

#region Add() method

        /// <summary>
        /// <para>Inserts the new record into the database.
        /// </para>
        /// </summary>
		/// <returns>Success if the component was written to the
		/// database, otherwise the other appropriate
		/// result.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		public override Result Add()
		{
			// This value is replaced below by BeginTransaction's result.
			Result oResult = Result.Success;

			//start a transaction

			oResult = BeginTransaction("A_1031_2328");

			// When Begin fails, AddInternal never runs and the transaction level was not raised,
			// so there is nothing to roll back.
			if (oResult.IsSuccess)
			{
				// Same steps as Component.Transact, but with this fixed save point name and with
				// Error severity for an exception.
				try
				{
					//call the component's template method
					//to do the actual business.

					oResult = AddInternal();

					//tally the results of the method.

					if (oResult.IsSuccess)
					{
						//method succeeded so commit the data

						oResult = CommitTransaction("A_1031_2328");
					}
					else
					{
						//method failed so rollback the data

						oResult += RollBackTransaction("A_1031_2328");
					}
				}
				catch (Exception e)
				{
					//something wrong happened in the business logic
					//rollback the data.

					oResult += RollBackTransaction("A_1031_2328");

					// Here the exception is entered with Error severity, where Component.Transact
					// uses Severe. Callers that filter by severity see that difference.
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}

			// On failure this holds the failure, the rollback's outcome, and for an exception the
			// 2031 entry.
			return oResult;
		}

#endregion

#endregion

#region Update methods

#region Update() method

        /// <summary>
        /// <para>Updates the new record in the database.
        /// </para>
        /// </summary>
		/// <returns>Success if the component was written to the
		/// database, otherwise the other appropriate
		/// result.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		public override Result Update()
		{
			// This value is replaced below by BeginTransaction's result.
			Result oResult = Result.Success;
			
			//start a transaction

			oResult = BeginTransaction("U_1031_2328");

			// When Begin fails, UpdateInternal never runs and nothing is rolled back.
			if (oResult.IsSuccess)
			{
				// Same steps as Component.Transact, with save point "U_1031_2328" and Error
				// severity for an exception.
				try
				{
					//call the component's template method
					//to do the actual business.

					oResult = UpdateInternal();

					//tally the results of the method.

					if (oResult.IsSuccess)
					{
						//method succeeded so commit the data

						oResult = CommitTransaction("U_1031_2328");
					}
					else
					{
						//method failed so rollback the data

						oResult += RollBackTransaction("U_1031_2328");
					}
				}
				catch (Exception e)
				{
					//something wrong happened in the business logic
					//rollback the data.

					oResult += RollBackTransaction("U_1031_2328");

					// The exception is entered with code 2032 and Error severity, where
					// Component.Transact uses Severe.
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}

#endregion

#endregion
#region Delete Methods

#region Delete() method

        /// <summary>
        /// <para>Deletes the record from the database.
        /// </para>
        /// </summary>
		/// <returns>Success if the record is deleted from
		/// the database, otherwise Result.Failed.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
		public override Result Delete()
		{
			// This value is replaced below by BeginTransaction's result.
			Result oResult = Result.Success;

			//start a transaction

			oResult = BeginTransaction("D_1031_2328");

			// When Begin fails, DeleteInternal never runs and nothing is rolled back.
			if (oResult.IsSuccess)
			{
				// DeleteInternal runs no required or child checks. A key with no row fails with
				// 2034 and is rolled back.
				try
				{
					//call the component's template method
					//to do the actual business.
					oResult = DeleteInternal();

					//tally the results of the method.
					if (oResult.IsSuccess)
					{
						//method succeeded so commit the data

						oResult = CommitTransaction("D_1031_2328");
					}
					else
					{
						//method failed so rollback the data

						oResult += RollBackTransaction("D_1031_2328");
					}
				}
				catch (Exception e)
				{
					//something wrong happened in the business logic
					//rollback the data.

					oResult += RollBackTransaction("D_1031_2328");
					
					// The exception is entered with code 2033 and Error severity, where
					// Component.Transact uses Severe.
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}

			// On failure this holds the failure, the rollback's outcome, and for an exception the
			// 2033 entry.
			return oResult;
		}

#endregion

#endregion
	}
	#endregion // CompanyType
}
