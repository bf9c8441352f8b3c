using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Configuration;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	#region Class ComponentBase
	/// <summary>
	/// <para>What a Component and a ComponentCollection share: the data store of one
	/// table and its key, loading, change notification, the link to a parent
	/// component, and the one database connection that Settings.ConnectionString names.</para>
	/// <para>The framework reads and writes a column's value through the public field
	/// of the data store that has the column's name.</para>
	/// </summary>
	public abstract class ComponentBase : INotifyPropertyChanged
	{
		#region Member Variables
		protected string m_sTableName;
		private readonly List<DBRef> m_oKeyColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_oParentLinkages = new List<DBParentLinkage>();

		/// <summary>True while LoadByKey runs, so that no property loads again.</summary>
		private protected bool m_bLoading;

		/// <summary>The component that caches this one as a child, and the CommonID it is cached under.</summary>
		private protected ComponentBase m_oParent;
		private protected string m_sParentCommonID;

		/// <summary>
		/// These fields are static, so every component in the process shares one connection and one
		/// transaction.
		/// </summary>
		private static SqliteConnection s_oConnection;
		private static string s_sConnectionString;
		private protected static SqliteTransaction s_oTransaction;
		#endregion

		#region Constructors
		protected ComponentBase()
		{
		}

		protected ComponentBase(SerializationInfo info, StreamingContext context)
		{
		}
		#endregion

		public event PropertyChangedEventHandler PropertyChanged;

		#region Properties
		protected List<DBRef> KeyColumns
		{
			get { return m_oKeyColumns; }
		}

		protected List<DBParentLinkage> ParentLinkages
		{
			get { return m_oParentLinkages; }
		}

		/// <summary>
		/// True once a load has run since the key (or filter) last changed.
		/// </summary>
		public bool IsValid { get; protected internal set; }

		/// <summary>
		/// True when the data store holds what the database holds.
		/// </summary>
		public bool IsLoaded { get; protected internal set; }

		public abstract IComponentData UnderlyingDataStore { get; }

		public abstract string SystemLicense { get; }
		#endregion

		#region Abstract Methods
		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		public abstract Result LoadByKey();
		#endregion

		#region Data values
		/// <summary>
		/// Returns the value of a column by name; null for a name that the component does not have.
		/// </summary>
		public virtual object GetDataValue(string name)
		{
			// The base class has no columns; generated components override this and SetDataValue.
			return null;
		}

		/// <summary>
		/// Sets the value of a column by name; an error for a name that the component does not have.
		/// </summary>
		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(28010, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownColumn", name, m_sTableName));
		}

		/// <summary>
		/// Makes every column null and none dirty.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			UnderlyingDataStore.SetAllNull();
			UnderlyingDataStore.ClearDirty();
		}

		/// <summary>
		/// True for null, "", 0 and DateTime.MinValue; never for a bool.
		/// </summary>
		public static bool IsEmptyValue(object value)
		{
			// Only these four types are tested, so false and any other type are never empty.
			return value == null
				|| (value is string && (string)value == NullDefault.StringDefault)
				|| (value is int && (int)value == NullDefault.IntDefault)
				|| (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault);
		}
		#endregion

		#region Loading and notification
		/// <summary>
		/// True when every key column is set, no load has run since the key last changed
		/// and no load is running.
		/// </summary>
		protected bool CanAutoLoad(string column)
		{
			// A component loads at most once per key, and only when every key column is non-null.
			return !IsValid && !m_bLoading && m_oKeyColumns.TrueForAll(oKey => !UnderlyingDataStore.IsNull(oKey.ColumnName));
		}

		/// <summary>
		/// Makes the parent take this component's key into the column whose CommonID
		/// this component is cached under.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_oParent == null)
				return;

			SchemaTable oTable;
			m_oParent.GetTheSchemaTable(out oTable);
			// The column is found by CommonID in the parent's schema. If none matches, the parent
			// is left unchanged.
			SchemaColumn oColumn = oTable.Columns.Values.FirstOrDefault(oCol => oCol.CommonID == m_sParentCommonID);
			if (oColumn != null)
				m_oParent.SetDataValue(oColumn.Name, KeyValue);
		}

		protected virtual void InternalOnPropertyChanged(string column, object value)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(column));
		}

		/// <summary>
		/// Returns the string resource <paramref name="key"/> formatted with <paramref name="args"/>.
		/// </summary>
		protected string LoadLocalString(string key, params string[] args)
		{
			// If the key is missing from the resources, GetString returns null and string.Format
			// throws.
			return string.Format(CultureInfo.CurrentCulture, Properties.Resources.ResourceManager.GetString(key, CultureInfo.CurrentUICulture), args);
		}
		#endregion

		#region Database
		/// <summary>
		/// The open connection to the database of Settings.ConnectionString, shared by all components.
		/// </summary>
		private protected static SqliteConnection Connection
		{
			get
			{
				// The connection is reopened whenever the connection string differs from the one
				// it was opened with.
				if (s_oConnection == null || s_sConnectionString != Settings.ConnectionString)
				{
					s_oConnection?.Dispose();
					// The field is cleared before Open, so a failed Open leaves no disposed
					// connection cached.
					s_oConnection = null;
					s_sConnectionString = Settings.ConnectionString;
					SqliteConnection oConnection = new SqliteConnection(s_sConnectionString);
					oConnection.Open();
					s_oConnection = oConnection;
				}
				return s_oConnection;
			}
		}

		/// <summary>
		/// A command on the shared connection, in the open transaction if there is one.
		/// </summary>
		private protected static SqliteCommand CreateCommand(string sql)
		{
			SqliteCommand oCommand = Connection.CreateCommand();
			// Microsoft.Data.Sqlite refuses a command without the connection's open transaction.
			// The value is null when none is open.
			oCommand.Transaction = s_oTransaction;
			oCommand.CommandText = sql;
			return oCommand;
		}

		/// <summary>
		/// Appends " WHERE c = @w0 AND ..." for <paramref name="columns"/>, with their values in the data store.
		/// </summary>
		private protected void AppendWhere(SqliteCommand oCommand, IList<string> columns)
		{
			for (int i = 0; i < columns.Count; i++)
			{
				// The @w names keep the key parameters apart from the @v values in an UPDATE.
				oCommand.CommandText += (i == 0 ? " WHERE " : " AND ") + columns[i] + " = @w" + i;
				// An empty column list adds no WHERE clause, so every row matches.
				oCommand.Parameters.AddWithValue("@w" + i, GetColumnValue(columns[i]));
			}
		}

		/// <summary>
		/// Reads the rows of the table whose <paramref name="columns"/> equal those in the
		/// data store, by key: each row into the data store that <paramref name="nextStore"/>
		/// gives, as values and null flags with no column dirty. Returns the number of rows.
		/// </summary>
		private protected int Select(SchemaTable oTable, IList<string> columns, Func<IComponentData> nextStore)
		{
			using (SqliteCommand oCommand = CreateCommand("SELECT " + string.Join(", ", oTable.Columns.Keys) + " FROM " + m_sTableName))
			{
				AppendWhere(oCommand, columns);
				oCommand.CommandText += " ORDER BY " + string.Join(", ", m_oKeyColumns.Select(oKey => oKey.ColumnName));
				using (SqliteDataReader oReader = oCommand.ExecuteReader())
				{
					int iRows = 0;
					while (oReader.Read())
					{
						// nextStore is called once per row. LoadByKey returns the same store each
						// time, so with several rows the last one wins.
						ReadRow(oReader, oTable, nextStore());
						iRows++;
					}
					return iRows;
				}
			}
		}

		private static void ReadRow(SqliteDataReader oReader, SchemaTable oTable, IComponentData oStore)
		{
			int iOrdinal = 0;
			foreach (string sColumn in oTable.Columns.Keys)
			{
				// Values are read by position, in the SELECT's Columns.Keys order. Each column
				// needs a public field of the same name in the store.
				FieldInfo oField = oStore.GetType().GetField(sColumn);
				object oValue;
				if (oReader.IsDBNull(iOrdinal))
				{
					oStore.SetNull(sColumn);
					// A null column gets its type's null default and its null flag set.
					oValue = oField.FieldType == typeof(int) ? NullDefault.IntDefault
						: oField.FieldType == typeof(DateTime) ? NullDefault.DateTimeDefault
						: NullDefault.StringDefault;
				}
				else
				{
					oStore.SetNotNull(sColumn);
					// Only int and DateTime fields are read as such; every other field is read as
					// a string.
					oValue = oField.FieldType == typeof(int) ? oReader.GetInt32(iOrdinal)
						: oField.FieldType == typeof(DateTime) ? oReader.GetDateTime(iOrdinal)
						: oReader.GetString(iOrdinal);
				}
				// Writing the field directly raises no PropertyChanged.
				oField.SetValue(oStore, oValue);
				iOrdinal++;
			}
			// After a read, no column is dirty.
			oStore.ClearDirty();
		}

		/// <summary>
		/// The value of the (first) key column.
		/// </summary>
		private protected object KeyValue
		{
			// Only the first key column is returned; further key columns are not part of this
			// value.
			get { return GetDataValue(m_oKeyColumns[0].ColumnName); }
		}

		private protected List<string> KeyNames
		{
			get { return m_oKeyColumns.ConvertAll(oKey => oKey.ColumnName); }
		}

		/// <summary>
		/// The value of a column in the data store, or DBNull when its null flag is set.
		/// </summary>
		private protected object GetColumnValue(string column)
		{
			if (UnderlyingDataStore.IsNull(column))
				return DBNull.Value;
			// A string field that holds null is also written as DBNull.
			return UnderlyingDataStore.GetType().GetField(column).GetValue(UnderlyingDataStore) ?? DBNull.Value;
		}

		/// <summary>
		/// Sets a column's value in the data store and clears its null flag.
		/// </summary>
		private protected void SetColumnValue(string column, object value)
		{
			UnderlyingDataStore.GetType().GetField(column).SetValue(UnderlyingDataStore, value);
			UnderlyingDataStore.SetNotNull(column);
		}

		/// <summary>
		/// Makes the component that <paramref name="moniker"/> names (the full name of its class).
		/// </summary>
		private protected static ComponentBase CreateComponent(string moniker)
		{
			// Type.GetType throws when the name is not found, because throwOnError is true. The
			// class needs a public parameterless constructor.
			return (ComponentBase)Activator.CreateInstance(Type.GetType(moniker, true));
		}
		#endregion
	}
	#endregion
}
