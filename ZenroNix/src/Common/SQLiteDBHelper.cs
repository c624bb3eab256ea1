/*
 * Runs SQL against one SQLite database file whose path is fixed at construction. Every instance
 * method opens a fresh connection from the stored connection string and disposes it before
 * returning, except ExecuteReader, which hands its open connection to the returned reader.
 * CreateDB is static and takes its own path, so it can run before an instance exists. Parameters
 * are passed as SQLiteParameter arrays, with null meaning none.
 */
namespace ZenroNix.Common
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SQLite;

	internal class SQLiteDBHelper
	{
		private string connectionString = string.Empty;

		public SQLiteDBHelper(string dbPath)
		{
			this.connectionString = "Data Source=" + dbPath;
		}

		/// <summary>
		/// Counts rows in sqlite_master whose type is table and whose name equals the argument,
		/// passed as a parameter, so views and indexes with that name do not count.
		/// </summary>
		public bool IsTableExist(string tableName)
		{
			using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
			{
				connection.Open();
				using (SQLiteCommand command = new SQLiteCommand(connection))
				{
					command.CommandText = "SELECT COUNT(*) FROM sqlite_master where type='table' and name=@tableName";
					command.Parameters.AddWithValue("@tableName", tableName);
					return ((Convert.ToInt32(command.ExecuteScalar()) != 0) ? true : false);
				}
			}
		}

		/// <summary>
		/// Opening the connection creates the file if it is missing, so one call both creates the
		/// database and runs the schema SQL.
		/// </summary>
		public static void CreateDB(string dbPath, string sql)
		{
			using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbPath))
			{
				connection.Open();
				using (SQLiteCommand command = new SQLiteCommand(connection))
				{
					command.CommandText = sql;
					command.ExecuteNonQuery();
				}
			}
		}

		public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
		{
			int affectedRows = 0;
			using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
			{
				connection.Open();
				// The statement runs inside a transaction that commits only after ExecuteNonQuery
				// succeeds; if it throws, the transaction is disposed uncommitted and its changes
				// are rolled back.
				using (DbTransaction transaction = connection.BeginTransaction())
				{
					using (SQLiteCommand command = new SQLiteCommand(connection))
					{
						command.CommandText = sql;
						if (parameters != null)
						{
							command.Parameters.AddRange(parameters);
						}
						affectedRows = command.ExecuteNonQuery();
					}
					transaction.Commit();
				}
			}
			return affectedRows;
		}

		/// <summary>
		/// The caller must close or dispose the returned reader: CloseConnection ties the
		/// connection's lifetime to it, since no using block closes the connection here.
		/// </summary>
		public SQLiteDataReader ExecuteReader(string sql, SQLiteParameter[] parameters)
		{
			SQLiteConnection connection = new SQLiteConnection(this.connectionString);
			SQLiteCommand command = new SQLiteCommand(sql, connection);
			if (parameters != null)
			{
				command.Parameters.AddRange(parameters);
			}
			connection.Open();
			return command.ExecuteReader(CommandBehavior.CloseConnection);
		}

		public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
		{
			using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
			{
				using (SQLiteCommand command = new SQLiteCommand(sql, connection))
				{
					if (parameters != null)
					{
						command.Parameters.AddRange(parameters);
					}
					// Fill opens the closed connection itself and closes it again, which is why
					// this method never calls Open.
					SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
					DataTable table = new DataTable();
					adapter.Fill(table);
					return table;
				}
			}
		}

		public object ExecuteScalar(string sql, SQLiteParameter[] parameters)
		{
			using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
			{
				using (SQLiteCommand command = new SQLiteCommand(sql, connection))
				{
					if (parameters != null)
					{
						command.Parameters.AddRange(parameters);
					}
					// Fills a whole DataTable rather than calling command.ExecuteScalar; the
					// result is the first column of the first row, null when there are no rows,
					// and DBNull.Value when that cell is SQL NULL.
					SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
					DataTable table = new DataTable();
					adapter.Fill(table);
					return ((table.Rows.Count > 0 && table.Columns.Count > 0) ? table.Rows[0][0] : null);
				}
			}
		}

		public DataTable GetSchema()
		{
			DataTable schema;
			using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
			{
				connection.Open();
				// The TABLES metadata collection is read while the connection is open; the
				// returned DataTable stays usable after it closes.
				schema = connection.GetSchema("TABLES");
			}
			return schema;
		}

		/// <summary>
		/// Takes raw SQL with no parameters and fills a table named ds in a new DataSet.
		/// </summary>
		public DataSet Query(string SQLString)
		{
			using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
			{
				DataSet dataSet = new DataSet();
				try
				{
					connection.Open();
					SQLiteDataAdapter adapter = new SQLiteDataAdapter(SQLString, connection);
					adapter.Fill(dataSet, "ds");
				}
				catch (SQLiteException exception)
				{
					// Rewraps SQLite errors as a plain Exception carrying only the message, so
					// callers cannot catch SQLiteException from this method; other exception types
					// pass through unchanged.
					throw new Exception(exception.Message);
				}
				return dataSet;
			}
		}
	}
}
