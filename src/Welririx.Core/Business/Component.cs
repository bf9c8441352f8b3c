using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	#region Class Component
	/// <summary>
	/// <para>Base class of the generated components: one record of one table, with
	/// add, load, update and delete, the checks that come before a write, and the
	/// components its foreign keys refer to, cached as its children.</para>
	/// <para>A child that this component caches under a CommonID belongs to the
	/// foreign-key column of that CommonID: when the child's key changes the column
	/// takes it, and when the column changes otherwise the child is dropped.</para>
	/// </summary>
	public abstract class Component : ComponentBase, IComponent
	{
		#region Member Variables
		private readonly Dictionary<string, IComponent> m_oChildren = new Dictionary<string, IComponent>();
		/// <summary>
		/// Shared by every component. It counts the open Begin calls and is 0 when no transaction
		/// is open.
		/// </summary>
		private static int s_iTransactionLevel;
		#endregion

		#region Constructors
		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region IComponent
		public abstract bool IsEffective { get; }

		/// <summary>
		/// True when the key is the null record's: 1, or the blank code " ".
		/// </summary>
		public bool IsNullRec
		{
			get
			{
				object oKey = KeyValue;
				// Keys of any type other than int or string are never the null record's.
				return (oKey is int && (int)oKey == 1) || (oKey is string && (string)oKey == " ");
			}
		}

		/// <summary>
		/// Success when every key column is set.
		/// </summary>
		public Result CheckRequiredIDs()
		{
			Result oResult = Result.Success;
			foreach (string sKey in KeyNames)
			{
				// Adds one 2030 entry for each null key column, so every missing column is
				// reported, not only the first.
				if (IsNull(sKey))
					oResult = oResult.Add(new Result(2030, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", sKey, m_sTableName)));
			}
			return oResult;
		}

		/// <summary>
		/// Success for the null record, or when the record with this key is in the database.
		/// </summary>
		public Result CheckInDatabase()
		{
			// No query is run for the null record or for a record that is already loaded.
			if (IsNullRec || IsLoaded)
				return Result.Success;
			return LoadByKey();
		}
		#endregion

		#region Data store flags
		protected bool IsNull(string column)
		{
			return UnderlyingDataStore.IsNull(column);
		}

		protected bool IsDirty(string column)
		{
			return UnderlyingDataStore.IsDirty(column);
		}
		#endregion

		#region Checks
		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		/// <summary>
		/// No component here has a parent class: the schema table stays as it is.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}
		#endregion

		#region Load
		/// <summary>
		/// Reads the row with this component's key into the data store and drops the
		/// cached children. No row: an error, and the values stay as they were.
		/// </summary>
		public override Result LoadByKey()
		{
			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			// Setting m_bLoading keeps CanAutoLoad false while the row is read. The finally block
			// clears it even when Select throws.
			m_bLoading = true;
			try
			{
				// IsValid becomes true even when no row was found, so no auto-load retries until
				// the key changes.
				IsLoaded = Select(oTable, KeyNames, () => UnderlyingDataStore) > 0;
				IsValid = true;
			}
			finally
			{
				m_bLoading = false;
			}
			if (!IsLoaded)
				return NotFound(oTable);

			// The keys are copied because RemoveChild changes the dictionary. Cached children may
			// no longer match the columns just read.
			foreach (string sCommonID in m_oChildren.Keys.ToList())
				RemoveChild(null, sCommonID);
			return Result.Success;
		}
		#endregion

		#region Add, Update, Delete
		public virtual Result Add()
		{
			return Transact("A_" + m_sTableName, AddInternal, 2031);
		}

		public virtual Result Update()
		{
			return Transact("U_" + m_sTableName, UpdateInternal, 2032);
		}

		public virtual Result Delete()
		{
			return Transact("D_" + m_sTableName, DeleteInternal, 2033);
		}

		/// <summary>
		/// Commits on success. On failure or on an exception it rolls back and adds the rollback's
		/// result. When Begin fails, internalMethod never runs.
		/// </summary>
		private Result Transact(string savePoint, Func<Result> internalMethod, long exceptionCode)
		{
			Result oResult = BeginTransaction(savePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					// On success the commit's Result replaces this one, so a failed commit is what
					// the caller sees.
					oResult = internalMethod();
					if (oResult.IsSuccess)
						oResult = CommitTransaction(savePoint);
					else
						oResult = oResult.Add(RollBackTransaction(savePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(savePoint));
					oResult = oResult.Add(new Result(exceptionCode, ResultSeverity.Severe, ex));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Inserts the record. An empty single int key first gets the next free key,
		/// above 1 (the null record's); ADDDTTM left null gets the current time.
		/// </summary>
		protected virtual Result AddInternal()
		{
			Result oResult = CheckBeforeWrite();
			if (!oResult.IsSuccess)
				return oResult;

			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			string sKey = KeyNames[0];
			// Only a single int key is generated; composite or text keys must be set by the
			// caller.
			if (KeyColumns.Count == 1 && IsNull(sKey) && oTable.Columns[sKey].DataType == "I")
				SetDataValue(sKey, NextKey(sKey));
			foreach (SchemaColumn oColumn in oTable.Columns.Values)
			{
				// Only a default of exactly "GETDATE()" is handled, and it is filled with local
				// time.
				if (oColumn.DefaultValue == "GETDATE()" && IsNull(oColumn.Name))
					SetColumnValue(oColumn.Name, DateTime.Now);
			}

			// The column list and the @v0, @v1 names come from the same Columns.Keys order, and
			// AddColumnValues must bind in that order.
			using (SqliteCommand oCommand = CreateCommand("INSERT INTO " + m_sTableName + " (" + string.Join(", ", oTable.Columns.Keys)
				+ ") VALUES (" + string.Join(", ", oTable.Columns.Keys.Select((sColumn, i) => "@v" + i)) + ")"))
			{
				AddColumnValues(oCommand, oTable);
				oCommand.ExecuteNonQuery();
			}
			return Written();
		}

		/// <summary>
		/// Writes every column of the row with this key.
		/// </summary>
		protected virtual Result UpdateInternal()
		{
			Result oResult = CheckBeforeWrite();
			if (!oResult.IsSuccess)
				return oResult;

			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			using (SqliteCommand oCommand = CreateCommand("UPDATE " + m_sTableName + " SET "
				+ string.Join(", ", oTable.Columns.Keys.Select((sColumn, i) => sColumn + " = @v" + i))))
			{
				AddColumnValues(oCommand, oTable);
				AppendWhere(oCommand, KeyNames);
				// 0 rows means no row has this key. The 2034 error makes Transact roll back.
				if (oCommand.ExecuteNonQuery() == 0)
					return NotFound(oTable);
			}
			return Written();
		}

		/// <summary>
		/// Deletes the row with this key.
		/// </summary>
		protected virtual Result DeleteInternal()
		{
			// Unlike add and update, a delete runs no required or child checks first.
			SchemaTable oTable;
			GetTheSchemaTable(out oTable);
			using (SqliteCommand oCommand = CreateCommand("DELETE FROM " + m_sTableName))
			{
				AppendWhere(oCommand, KeyNames);
				if (oCommand.ExecuteNonQuery() == 0)
					return NotFound(oTable);
			}
			// The data store keeps the deleted values; only IsLoaded changes.
			IsLoaded = false;
			return Result.Success;
		}

		private Result CheckBeforeWrite()
		{
			// Children are checked only once every required column has passed.
			Result oResult = CheckAllRequired();
			if (oResult.IsSuccess)
				oResult = CheckChildrenInDatabase();
			return oResult;
		}

		private int NextKey(string column)
		{
			using (SqliteCommand oCommand = CreateCommand("SELECT MAX(" + column + ") FROM " + m_sTableName))
			{
				object oMax = oCommand.ExecuteScalar();
				// SQLite returns integers as long, and DBNull for an empty table. Math.Max keeps
				// the key at 2 or more, never the null record's 1.
				return Math.Max(oMax is long ? (int)(long)oMax + 1 : 0, 2);
			}
		}

		private void AddColumnValues(SqliteCommand oCommand, SchemaTable oTable)
		{
			int i = 0;
			foreach (string sColumn in oTable.Columns.Keys)
				oCommand.Parameters.AddWithValue("@v" + i++, GetColumnValue(sColumn));
		}

		private Result Written()
		{
			// Nothing stays dirty after a write, since the store now matches the row.
			UnderlyingDataStore.ClearDirty();
			IsValid = true;
			IsLoaded = true;
			return Result.Success;
		}

		private Result NotFound(SchemaTable oTable)
		{
			return new Result(2034, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", oTable.CommonID));
		}
		#endregion

		#region Transactions
		/// <summary>
		/// The first Begin starts a transaction on the shared connection; a nested one a save point.
		/// </summary>
		protected Result BeginTransaction(string savePoint)
		{
			try
			{
				// The outermost Begin opens the real transaction; nested ones only add a save
				// point. The level rises only when this succeeds.
				if (s_iTransactionLevel == 0)
					s_oTransaction = Connection.BeginTransaction();
				else
					s_oTransaction.Save(savePoint);
				s_iTransactionLevel++;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2035, ResultSeverity.Severe, ex);
			}
		}

		protected Result CommitTransaction(string savePoint)
		{
			return EndTransaction(savePoint, true);
		}

		protected Result RollBackTransaction(string savePoint)
		{
			return EndTransaction(savePoint, false);
		}

		/// <summary>
		/// Ends the level that the matching Begin started: the save point, or the transaction.
		/// </summary>
		private static Result EndTransaction(string savePoint, bool commit)
		{
			try
			{
				// The level drops before any work, so it stays matched to Begin even when the
				// rollback or commit throws.
				s_iTransactionLevel--;
				if (s_iTransactionLevel > 0)
				{
					if (!commit)
						s_oTransaction.Rollback(savePoint);
					s_oTransaction.Release(savePoint);
				}
				else
				{
					SqliteTransaction oTransaction = s_oTransaction;
					// The field is cleared before Commit, so even a failing commit leaves no
					// transaction for CreateCommand to attach.
					s_oTransaction = null;
					using (oTransaction)
					{
						if (commit)
							oTransaction.Commit();
						else
							oTransaction.Rollback();
					}
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2035, ResultSeverity.Severe, ex);
			}
		}
		#endregion

		#region Children
		/// <summary>
		/// Returns the child cached under <paramref name="commonId"/>. When none is and
		/// <paramref name="create"/> is true, makes a component of the class that
		/// <paramref name="moniker"/> names and caches it: the Result's entry [0] then has
		/// code 30, and the caller gives the child its key.
		/// </summary>
		protected Result GetChild(string moniker, string commonId, out IComponent child, bool create)
		{
			// An existing child is returned whatever create says. With none cached and create
			// false, child is null and the result is Success.
			if (m_oChildren.TryGetValue(commonId, out child) || !create)
				return Result.Success;

			child = (IComponent)CreateComponent(moniker);
			SetChild(moniker, commonId, child);
			// Code 30 tells the caller the child is new and still needs its key.
			return new Result(30, ResultSeverity.Success, "");
		}

		protected void SetChild(string moniker, string commonId, IComponent child)
		{
			// Any child already under this commonId is unlinked first.
			RemoveChild(moniker, commonId);
			Component oChild = (Component)child;
			oChild.m_oParent = this;
			oChild.m_sParentCommonID = commonId;
			m_oChildren[commonId] = child;
		}

		protected void RemoveChild(string moniker, string commonId)
		{
			IComponent oChild;
			// The parent link is cleared only if it still points here, because the child may since
			// be cached by another component.
			if (m_oChildren.Remove(commonId, out oChild) && ((Component)oChild).m_oParent == this)
				((Component)oChild).m_oParent = null;
		}

		/// <summary>
		/// Raises PropertyChanged; when a foreign-key column changes to another key than its
		/// cached child's, drops the child.
		/// </summary>
		protected override void InternalOnPropertyChanged(string column, object value)
		{
			base.InternalOnPropertyChanged(column, value);

			SchemaTable oTable;
			SchemaColumn oColumn;
			IComponent oChild;
			GetTheSchemaTable(out oTable);
			// The child is kept when the new value equals its key, as when NotifyParent writes
			// that key back.
			if (oTable.Columns.TryGetValue(column, out oColumn) && !string.IsNullOrEmpty(oColumn.FKey)
				&& m_oChildren.TryGetValue(oColumn.CommonID, out oChild) && !Equals(((Component)oChild).KeyValue, value))
				RemoveChild(oColumn.FKeyAsCommonID, oColumn.CommonID);
		}
		#endregion
	}
	#endregion
}
