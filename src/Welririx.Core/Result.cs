using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	#region Class Result
	/// <summary>
	/// <para>The outcome of a framework call: one or more entries, each with
	/// a code, a severity, a message and, where one was caught, the exception.</para>
	/// <para>A Result never changes: Add and + return a new Result holding
	/// the entries of both sides.</para>
	/// </summary>
	public class Result
	{
		#region Class Entry
		/// <summary>
		/// One entry of a Result.
		/// </summary>
		public class Entry
		{
			internal Entry(long code, ResultSeverity severity, string message, Exception exception)
			{
				Code = code;
				Severity = severity;
				Message = message;
				Exception = exception;
			}

			public long Code { get; }
			public ResultSeverity Severity { get; }
			public string Message { get; }
			public Exception Exception { get; }
		}
		#endregion

		#region Member Variables
		private static readonly Result m_oSuccess = new Result(0, ResultSeverity.Success, "");
		private readonly List<Entry> m_oEntries = new List<Entry>();
		#endregion

		#region Constructors
		private Result()
		{
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			m_oEntries.Add(new Entry(code, severity, message, null));
		}

		public Result(long code, ResultSeverity severity, Exception exception)
		{
			m_oEntries.Add(new Entry(code, severity, exception.Message, exception));
		}
		#endregion

		#region Properties
		/// <summary>
		/// A success: one entry of code 0.
		/// </summary>
		public static Result Success
		{
			get { return m_oSuccess; }
		}

		public int Count
		{
			get { return m_oEntries.Count; }
		}

		public Entry this[int index]
		{
			get { return m_oEntries[index]; }
		}

		/// <summary>
		/// True when no entry has an error severity.
		/// </summary>
		public bool IsSuccess
		{
			get { return m_oEntries.TrueForAll(oEntry => oEntry.Severity < ResultSeverity.Error); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns a new Result holding this Result's entries, then those of <paramref name="result"/>.
		/// </summary>
		public Result Add(Result result)
		{
			Result oResult = new Result();
			oResult.m_oEntries.AddRange(m_oEntries);
			oResult.m_oEntries.AddRange(result.m_oEntries);
			return oResult;
		}

		public static Result operator +(Result left, Result right)
		{
			return left.Add(right);
		}
		#endregion
	}
	#endregion
}
