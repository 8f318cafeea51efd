// Stand-in for the device runtime's SQL library: a connection, a command and a reader over an
// SQLite file, handed on to Mono.Data.Sqlite. A small working replacement.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Mono.Data.Sqlite;

namespace B4PSQL
{
	public class Connection : IDisposable
	{
		private readonly SqliteConnection connection = new SqliteConnection();
		private SqliteTransaction transaction;

		/// <summary>The connection that a Command is made on.</summary>
		public object Value
		{
			get { return connection; }
		}

		public void Open(string connectionString)
		{
			connection.ConnectionString = CEnhancedObject.LocalPath(connectionString);
			connection.Open();
		}

		public void BeginTransaction()
		{
			transaction = connection.BeginTransaction();
		}

		public void EndTransaction()
		{
			transaction.Commit();
		}

		/// <summary>Undoes the transaction that BeginTransaction began, unless EndTransaction has ended it.</summary>
		public void RollbackTransaction()
		{
			if (transaction != null && transaction.Connection != null) transaction.Rollback();
		}

		public void Dispose()
		{
			connection.Dispose();
		}
	}

	public class Command
	{
		private readonly SqliteCommand command;

		public Command(string text, object connection)
		{
			command = new SqliteCommand(text, (SqliteConnection)connection);
		}

		/// <summary>A new text starts with no parameters.</summary>
		public string CommandText
		{
			get { return command.CommandText; }
			set { command.CommandText = value; command.Parameters.Clear(); }
		}

		public void SetParameter(string name, string value)
		{
			command.Parameters.AddWithValue(name, value);
		}

		/// <summary>An empty text does nothing.</summary>
		public void ExecuteNonQuery()
		{
			if (command.CommandText != "") command.ExecuteNonQuery();
		}

		/// <summary>Fills the table with up to maxRows rows of the query, every value as text, a blob in base 64.</summary>
		public void ExecuteTable(DataGrid grid, int maxRows)
		{
			DataTable rows = new DataTable();
			using (SqliteDataReader reader = command.ExecuteReader()) {
				for (int i = 0; i < reader.FieldCount; i++) rows.Columns.Add(reader.GetName(i), typeof(string));
				while (rows.Rows.Count < maxRows && reader.Read()) {
					DataRow row = rows.NewRow();
					for (int i = 0; i < reader.FieldCount; i++) {
						object value = reader.GetValue(i);
						row[i] = value is byte[] ? Convert.ToBase64String((byte[])value) : Convert.ToString(value, CultureInfo.InvariantCulture);
					}
					rows.Rows.Add(row);
				}
			}
			((CEnhancedTable)grid).Fill(rows);
		}

		/// <summary>The file's bytes as an SQL blob literal.</summary>
		public string FileToBLOB(string file)
		{
			return "X'" + BitConverter.ToString(File.ReadAllBytes(CEnhancedObject.LocalPath(file))).Replace("-", "") + "'";
		}
	}

	public class DataReader { }
}
