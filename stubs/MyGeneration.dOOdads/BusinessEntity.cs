// Stand-in for the MyGeneration dOOdads ORM (no registry serves it), written from the calls the
// program makes. An entity holds the rows of one table or view in a DataTable, walks them with a
// cursor, and saves added, changed and deleted rows with SQL over FirebirdClient. Values always
// go in as parameters; table and column names are double-quoted exactly as the data layer names them.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
	public abstract class BusinessEntity
	{
		// The stored (not computed) columns of each table, per database.
		private static readonly ConcurrentDictionary<string, HashSet<string>> tableColumns = new ConcurrentDictionary<string, HashSet<string>>();

		private DataTable table = new DataTable();
		private DataRow[] rows = new DataRow[0];
		private int position;
		private DataRow current;
		private DynamicQuery query;

		/// <param name="querySource">The table or view the entity reads.</param>
		/// <param name="primaryKey">The key column that saves go by; null for a view.</param>
		protected BusinessEntity(string querySource, string primaryKey)
		{
			this.QuerySource = querySource;
			this.PrimaryKey = primaryKey;
		}

		public string ConnectionString { get; set; }

		public string QuerySource { get; }

		public string PrimaryKey { get; }

		public DynamicQuery Query
		{
			get { return this.query ?? (this.query = new DynamicQuery(this)); }
		}

		protected DataTable DataTable
		{
			get { return this.table; }
		}

		/// <summary>The row under the cursor, or null when nothing is loaded.</summary>
		protected DataRow DataRow
		{
			get { return this.current; }
		}

		public DataView DefaultView
		{
			get { return this.table.DefaultView; }
		}

		/// <summary>The rows that pass the Filter.</summary>
		public int RowCount
		{
			get { return this.table.DefaultView.Count; }
		}

		public string Filter
		{
			get { return this.table.DefaultView.RowFilter; }
			set { this.table.DefaultView.RowFilter = value; this.Rewind(); }
		}

		public string Sort
		{
			get { return this.table.DefaultView.Sort; }
			set { this.table.DefaultView.Sort = value; this.Rewind(); }
		}

		/// <summary>Goes to the first row of the view (filtered and sorted).</summary>
		public void Rewind()
		{
			DataView view = this.table.DefaultView;
			this.rows = new DataRow[view.Count];
			for (int i = 0; i < view.Count; i++)
			{
				this.rows[i] = view[i].Row;
			}
			this.position = 0;
			this.current = this.rows.Length > 0 ? this.rows[0] : null;
		}

		/// <summary>Goes to the next row; false (staying on the last row) at the end.</summary>
		public bool MoveNext()
		{
			if (this.position + 1 >= this.rows.Length)
			{
				this.position = this.rows.Length;
				return false;
			}
			this.current = this.rows[++this.position];
			return true;
		}

		/// <summary>Drops the rows and the query.</summary>
		public void FlushData()
		{
			this.SetTable(new DataTable());
			this.query = null;
		}

		/// <summary>True when the column is NULL, or when nothing was loaded (a key that was not found).</summary>
		public bool IsColumnNull(string column)
		{
			return this.current == null || this.current.IsNull(column);
		}

		public void SetColumnNull(string column)
		{
			this.SetColumn(column, DBNull.Value);
		}

		/// <summary>Sets a column of the current row; a column the table lacks is added.</summary>
		public void SetColumn(string column, object value)
		{
			if (!this.table.Columns.Contains(column))
			{
				this.table.Columns.Add(column, value == null || value is DBNull ? typeof(object) : value.GetType());
			}
			this.current[column] = value ?? DBNull.Value;
		}

		public DataColumn AddColumn(string column, Type type)
		{
			return this.table.Columns.Contains(column) ? this.table.Columns[column] : this.table.Columns.Add(column, type);
		}

		/// <summary>
		/// A typed column value. NULL reads as an empty string for text, null for other reference
		/// types, and throws for value types.
		/// </summary>
		protected T GetColumn<T>(string column)
		{
			object value = this.current[column];
			if (value is DBNull)
			{
				if (typeof(T) == typeof(string))
				{
					return (T)(object)string.Empty;
				}
				if (typeof(T).IsValueType)
				{
					throw new InvalidCastException("Column " + column + " is null.");
				}
				return default(T);
			}
			return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
		}

		/// <summary>The value as text, empty when NULL or when there is no such row or column.</summary>
		protected string GetColumnAsString(string column)
		{
			if (this.current == null || !this.table.Columns.Contains(column))
			{
				return string.Empty;
			}
			return Convert.ToString(this.current[column], CultureInfo.CurrentCulture);
		}

		/// <summary>Adds a row (with the table's columns when nothing was loaded) and makes it current.</summary>
		public virtual void AddNew()
		{
			if (this.table.Columns.Count == 0)
			{
				this.LoadFromCommand(command => command.CommandText = "SELECT * FROM " + Quote(this.QuerySource) + " WHERE 1 = 0");
			}
			DataRow row = this.table.NewRow();
			this.table.Rows.Add(row);
			Array.Resize(ref this.rows, this.rows.Length + 1);
			this.position = this.rows.Length - 1;
			this.rows[this.position] = row;
			this.current = row;
		}

		/// <summary>Marks the current row for deletion at the next Save.</summary>
		public void MarkAsDeleted()
		{
			this.current.Delete();
		}

		public void RejectChanges()
		{
			this.table.RejectChanges();
			this.Rewind();
		}

		public virtual bool LoadAll()
		{
			return this.LoadFromCommand(command => command.CommandText = "SELECT * FROM " + Quote(this.QuerySource));
		}

		/// <summary>Loads the row whose primary key has the value.</summary>
		protected bool LoadByKey(object key)
		{
			return this.LoadFromCommand(command =>
			{
				command.CommandText = "SELECT * FROM " + Quote(this.QuerySource) + " WHERE " + Quote(this.PrimaryKey) + " = @key";
				command.Parameters.Add(new FbParameter("@key", key));
			});
		}

		/// <summary>
		/// Loads the result of a statement (a statement with no result loads nothing). Each {n} in
		/// the text stands for parameters[n] and is sent as a parameter.
		/// </summary>
		protected bool LoadFromRawSql(string rawSql, params object[] parameters)
		{
			return this.LoadFromCommand(command =>
			{
				string sql = rawSql;
				for (int i = 0; i < parameters.Length; i++)
				{
					string mark = "{" + i + "}";
					if (sql.Contains(mark))
					{
						sql = sql.Replace(mark, "@r" + i);
						command.Parameters.Add(new FbParameter("@r" + i, ToDbValue(parameters[i])));
					}
				}
				command.CommandText = sql;
			});
		}

		/// <summary>Runs a stored procedure and returns its first result value.</summary>
		protected object LoadFromSqlScalar(string storedProcedure, ListDictionary parameters = null)
		{
			return this.Execute(command =>
			{
				Procedure(command, storedProcedure, parameters);
				return command.ExecuteScalar();
			});
		}

		/// <summary>Runs a stored procedure that loads nothing; returns the rows affected.</summary>
		protected int LoadFromSqlNoExec(string storedProcedure, ListDictionary parameters)
		{
			return this.Execute(command =>
			{
				Procedure(command, storedProcedure, parameters);
				return command.ExecuteNonQuery();
			});
		}

		/// <summary>
		/// Writes the added, changed and deleted rows in one transaction; an added row gets the key
		/// the database generated.
		/// </summary>
		public virtual void Save()
		{
			if (this.table.GetChanges() == null)
			{
				return;
			}
			var keys = new List<KeyValuePair<DataRow, object>>();
			this.Execute(command =>
			{
				HashSet<string> stored = this.StoredColumns(command);
				foreach (DataRow row in this.table.Rows)
				{
					command.Parameters.Clear();
					if (row.RowState == DataRowState.Added)
					{
						object key = this.Insert(command, row, stored);
						if (key != null)
						{
							keys.Add(new KeyValuePair<DataRow, object>(row, key));
						}
					}
					else if (row.RowState == DataRowState.Modified)
					{
						this.Update(command, row, stored);
					}
					else if (row.RowState == DataRowState.Deleted)
					{
						command.CommandText = "DELETE FROM " + Quote(this.QuerySource) + " WHERE " + this.KeyCondition(command, row);
						command.ExecuteNonQuery();
					}
				}
				return 0;
			});
			foreach (KeyValuePair<DataRow, object> key in keys)
			{
				key.Key[this.PrimaryKey] = key.Value;
			}
			DataRow row0 = this.current;
			this.table.AcceptChanges();
			this.Rewind();
			int index = Array.IndexOf(this.rows, row0);
			if (index >= 0)
			{
				this.position = index;
				this.current = row0;
			}
			else if (row0 != null && row0.RowState == DataRowState.Detached)
			{
				// A deleted row stays current, detached: the data layer reads its state after the save.
				this.current = row0;
			}
		}

		private object Insert(FbCommand command, DataRow row, HashSet<string> stored)
		{
			var names = new List<string>();
			var values = new List<string>();
			foreach (DataColumn column in this.table.Columns)
			{
				if (stored.Contains(column.ColumnName) && !row.IsNull(column))
				{
					names.Add(Quote(column.ColumnName));
					values.Add(AddParameter(command, row[column]));
				}
			}
			var sql = new StringBuilder("INSERT INTO ").Append(Quote(this.QuerySource));
			sql.Append(names.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")");
			if (this.PrimaryKey == null || !this.table.Columns.Contains(this.PrimaryKey))
			{
				command.CommandText = sql.ToString();
				command.ExecuteNonQuery();
				return null;
			}
			command.CommandText = sql.Append(" RETURNING ").Append(Quote(this.PrimaryKey)).ToString();
			return command.ExecuteScalar();
		}

		private void Update(FbCommand command, DataRow row, HashSet<string> stored)
		{
			var sets = new List<string>();
			foreach (DataColumn column in this.table.Columns)
			{
				if (stored.Contains(column.ColumnName) && !Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]))
				{
					sets.Add(Quote(column.ColumnName) + " = " + AddParameter(command, row[column]));
				}
			}
			if (sets.Count > 0)
			{
				command.CommandText = "UPDATE " + Quote(this.QuerySource) + " SET " + string.Join(", ", sets) + " WHERE " + this.KeyCondition(command, row);
				command.ExecuteNonQuery();
			}
		}

		private string KeyCondition(FbCommand command, DataRow row)
		{
			if (this.PrimaryKey == null || !this.table.Columns.Contains(this.PrimaryKey))
			{
				throw new InvalidOperationException(this.QuerySource + ": rows can only be changed through a loaded primary key.");
			}
			return Quote(this.PrimaryKey) + " = " + AddParameter(command, row[this.PrimaryKey, DataRowVersion.Original]);
		}

		private HashSet<string> StoredColumns(FbCommand command)
		{
			return tableColumns.GetOrAdd(this.ConnectionString + "|" + this.QuerySource, key =>
			{
				command.CommandText = "SELECT TRIM(rf.RDB$FIELD_NAME) FROM RDB$RELATION_FIELDS rf JOIN RDB$FIELDS f ON f.RDB$FIELD_NAME = rf.RDB$FIELD_SOURCE "
					+ "WHERE rf.RDB$RELATION_NAME = @table AND f.RDB$COMPUTED_BLR IS NULL";
				command.Parameters.Add(new FbParameter("@table", this.QuerySource));
				var names = new HashSet<string>();
				using (FbDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						names.Add(reader.GetString(0));
					}
				}
				command.Parameters.Clear();
				return names;
			});
		}

		/// <summary>Fills a new table from the command that build makes; true when it returned rows.</summary>
		internal bool LoadFromCommand(Action<FbCommand> build)
		{
			var loaded = new DataTable(this.QuerySource);
			this.Execute(command =>
			{
				build(command);
				using (var adapter = new FbDataAdapter(command))
				{
					return adapter.Fill(loaded);
				}
			});
			this.SetTable(loaded);
			return this.RowCount > 0;
		}

		/// <summary>An open reader over the command that build makes.</summary>
		internal IDataReader ExecuteReader(Action<FbCommand> build)
		{
			FbTransaction transaction = TransactionMgr.Enlist(this.ConnectionString);
			var command = new FbCommand();
			build(command);
			if (transaction != null)
			{
				command.Connection = transaction.Connection;
				command.Transaction = transaction;
				return command.ExecuteReader();
			}
			command.Connection = new FbConnection(this.ConnectionString);
			command.Connection.Open();
			return command.ExecuteReader(CommandBehavior.CloseConnection);
		}

		/// <summary>Runs work in the thread's open transaction, or else in a transaction of its own.</summary>
		private T Execute<T>(Func<FbCommand, T> work)
		{
			FbTransaction shared = TransactionMgr.Enlist(this.ConnectionString);
			if (shared != null)
			{
				using (var command = new FbCommand(null, shared.Connection, shared))
				{
					return work(command);
				}
			}
			using (var connection = new FbConnection(this.ConnectionString))
			{
				connection.Open();
				using (FbTransaction transaction = connection.BeginTransaction())
				using (var command = new FbCommand(null, connection, transaction))
				{
					T result = work(command);
					transaction.Commit();
					return result;
				}
			}
		}

		private void SetTable(DataTable loaded)
		{
			this.table = loaded;
			this.Rewind();
		}

		private static void Procedure(FbCommand command, string name, ListDictionary parameters)
		{
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = name;
			if (parameters != null)
			{
				foreach (DictionaryEntry entry in parameters)
				{
					string parameterName = entry.Key is IDataParameter parameter ? parameter.ParameterName : entry.Key.ToString();
					command.Parameters.Add(new FbParameter(parameterName, ToDbValue(entry.Value)));
				}
			}
		}

		private static string AddParameter(FbCommand command, object value)
		{
			string name = "@v" + command.Parameters.Count;
			command.Parameters.Add(new FbParameter(name, ToDbValue(value)));
			return name;
		}

		/// <summary>Enums go in as their number, null as NULL.</summary>
		internal static object ToDbValue(object value)
		{
			if (value == null)
			{
				return DBNull.Value;
			}
			return value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture) : value;
		}

		internal static string Quote(string identifier)
		{
			return "\"" + identifier.Replace("\"", "\"\"") + "\"";
		}
	}
}
