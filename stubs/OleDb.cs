// Stand-in for the Jet OLE DB provider, which does not exist here: the System.Data.OleDb classes that the
// program calls, handing its SQL on to SQLite through Mono.Data.Sqlite. Not the real provider.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType { Boolean, Date, Integer, LongVarWChar, VarWChar }

	public class OleDbConnection : Component
	{
		private string connectionString = string.Empty;
		internal SqliteConnection Sqlite;

		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value; }
		}

		public ConnectionState State
		{
			get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
		}

		/// <summary>
		/// Opens the file named by Data Source (quoted, with Windows backslashes); like Jet, a
		/// missing file is an error rather than a new database.
		/// </summary>
		public void Open()
		{
			Match m = Regex.Match(connectionString, "Data Source=\"?([^\";]*)\"?", RegexOptions.IgnoreCase);
			string path = m.Groups[1].Value.Replace('\\', Path.DirectorySeparatorChar);
			if (!File.Exists(path))
				throw new FileNotFoundException(string.Format("Could not find file '{0}'.", path), path);
			Sqlite = new SqliteConnection("Data Source=" + path);
			Sqlite.Open();
		}

		public void Close()
		{
			if (Sqlite != null) Sqlite.Dispose();
			Sqlite = null;
		}
	}

	public class OleDbParameter
	{
		public string SourceColumn;
		public DataRowVersion SourceVersion = DataRowVersion.Current;
		public object Value;

		public OleDbParameter(string name, OleDbType type, int size, string sourceColumn)
		{
			SourceColumn = sourceColumn;
		}

		public OleDbParameter(string name, OleDbType type, int size, ParameterDirection direction, bool isNullable,
			byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
			: this(name, type, size, sourceColumn)
		{
			SourceVersion = sourceVersion;
			Value = value;
		}
	}

	public class OleDbParameterCollection : List<OleDbParameter> { }

	public class OleDbCommand : Component
	{
		private OleDbParameterCollection parameters = new OleDbParameterCollection();
		public string CommandText;
		public OleDbConnection Connection;

		public OleDbCommand() { }

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		/// <summary>
		/// Jet's @@IDENTITY is the last key inserted on the connection, which SQLite calls
		/// last_insert_rowid().
		/// </summary>
		private SqliteCommand ToSqlite()
		{
			SqliteCommand cmd = new SqliteCommand(CommandText.Replace("@@IDENTITY", "last_insert_rowid()"), Connection.Sqlite);
			foreach (OleDbParameter p in parameters)
				cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
			return cmd;
		}

		public object ExecuteScalar()
		{
			using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteScalar();
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery();
		}

		internal SqliteDataReader ExecuteReader()
		{
			return ToSqlite().ExecuteReader();
		}
	}

	public class OleDbRowUpdatedEventArgs : EventArgs
	{
		public readonly DataRow Row;
		public readonly OleDbCommand Command;

		public OleDbRowUpdatedEventArgs(DataRow row, OleDbCommand command)
		{
			Row = row;
			Command = command;
		}
	}

	public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

	public class OleDbDataAdapter : Component
	{
		private DataTableMappingCollection tableMappings = new DataTableMappingCollection();
		public OleDbCommand SelectCommand;
		public OleDbCommand InsertCommand;
		public OleDbCommand UpdateCommand;
		public OleDbCommand DeleteCommand;
		public event OleDbRowUpdatedEventHandler RowUpdated;

		public DataTableMappingCollection TableMappings
		{
			get { return tableMappings; }
		}

		/// <summary>
		/// Runs the work on the select command's connection, opening and closing it only when it
		/// was closed, as a data adapter does.
		/// </summary>
		private int OnConnection(Func<int> work)
		{
			OleDbConnection connection = SelectCommand.Connection;
			bool open = connection.State == ConnectionState.Open;
			if (!open) connection.Open();
			try { return work(); }
			finally { if (!open) connection.Close(); }
		}

		private DataTableMapping Mapping
		{
			get { return tableMappings[0]; }
		}

		/// <summary>
		/// Loads the select command's rows into the mapped table as unchanged rows, merging on the
		/// primary key.
		/// </summary>
		public int Fill(DataSet dataSet)
		{
			DataTableMapping mapping = Mapping;
			DataTable table = dataSet.Tables[mapping.DataSetTable];
			return OnConnection(delegate
			{
				int count = 0;
				using (SqliteDataReader reader = SelectCommand.ExecuteReader())
				{
					table.BeginLoadData();
					while (reader.Read())
					{
						object[] values = new object[table.Columns.Count];
						for (int i = 0; i < reader.FieldCount; i++)
						{
							string name = mapping.GetColumnMappingBySchemaAction(reader.GetName(i), MissingMappingAction.Passthrough).DataSetColumn;
							int index = table.Columns.IndexOf(name);
							if (index >= 0) values[index] = reader.GetValue(i);
						}
						table.LoadDataRow(values, true);
						count++;
					}
					table.EndLoadData();
				}
				return count;
			});
		}

		/// <summary>
		/// Writes each added, modified and deleted row of the mapped table with its command, the
		/// parameters taken from the row's columns, then raises RowUpdated and accepts the row.
		/// </summary>
		public int Update(DataSet dataSet)
		{
			DataTable table = dataSet.Tables[Mapping.DataSetTable];
			return OnConnection(delegate
			{
				int count = 0;
				foreach (DataRow row in new ArrayList(table.Rows))
				{
					OleDbCommand command;
					switch (row.RowState)
					{
						case DataRowState.Added: command = InsertCommand; break;
						case DataRowState.Modified: command = UpdateCommand; break;
						case DataRowState.Deleted: command = DeleteCommand; break;
						default: continue;
					}
					foreach (OleDbParameter p in command.Parameters)
						if (!string.IsNullOrEmpty(p.SourceColumn))
							p.Value = row[p.SourceColumn, row.RowState == DataRowState.Deleted ? DataRowVersion.Original : p.SourceVersion];
					count += command.ExecuteNonQuery();
					if (RowUpdated != null) RowUpdated(this, new OleDbRowUpdatedEventArgs(row, command));
					if (row.RowState != DataRowState.Detached) row.AcceptChanges();
				}
				return count;
			});
		}
	}
}
