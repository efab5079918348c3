// Stand-in for System.Data.OleDb with the Jet provider, which can't be had here (Mono's own
// OleDb throws NotImplementedException). Compiled into GMViewerBL, where it wins over Mono's.
// Only the members the library calls. The connection string's Data Source is opened as an
// SQLite database through Mono.Data.Sqlite; the SQL is taken as the library writes it, with
// Jet's "TOP n" moved to SQLite's "LIMIT n", and values come back as Jet types them
// (a 64-bit integer, which Jet does not have, as its Long: Int32). Yes/No is stored as Jet
// stores it, True as -1, so that it sorts as in Jet.
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType { Integer = 3, VarWChar = 202 }

	public class OleDbConnection : IDisposable
	{
		internal SqliteConnection conn;

		public OleDbConnection(string connectionString)
		{
			Match m = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
			conn = new SqliteConnection("Data Source=" + m.Groups[1].Value + ";Version=3;Pooling=False");
		}

		public ConnectionState State { get { return conn.State; } }
		public void Open() { conn.Open(); }
		public void Close() { conn.Close(); }
		public void Dispose() { conn.Dispose(); }
	}

	public class OleDbParameter
	{
		public string ParameterName;
		public object Value;

		public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
		public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; }
		public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) {}
		public OleDbParameter(string name, OleDbType dataType, int size, string sourceColumn) : this(name, dataType) {}
	}

	public class OleDbParameterCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public OleDbParameter Add(OleDbParameter parameter) { list.Add(parameter); return parameter; }
		public OleDbParameter AddWithValue(string name, object value) { return Add(new OleDbParameter(name, value)); }

		public OleDbParameter this[string name]
		{
			get
			{
				foreach (OleDbParameter p in list)
					if (p.ParameterName == name)
						return p;
				throw new IndexOutOfRangeException(name);
			}
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class OleDbCommand
	{
		public string CommandText;
		public OleDbConnection Connection;
		private OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand() {}
		public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

		public OleDbParameterCollection Parameters { get { return parameters; } }

		internal SqliteCommand Create()
		{
			SqliteCommand cmd = new SqliteCommand(JetToSqlite(CommandText), Connection.conn);
			// Jet binds the "?" marks by position; unnamed SQLite parameters do the same.
			foreach (OleDbParameter p in parameters)
			{
				SqliteParameter sp = new SqliteParameter();
				sp.Value = (p.Value == null) ? DBNull.Value : (p.Value is bool) ? ((bool)p.Value ? -1 : 0) : p.Value;
				cmd.Parameters.Add(sp);
			}
			return cmd;
		}

		public int ExecuteNonQuery() { return Create().ExecuteNonQuery(); }
		public object ExecuteScalar() { return OleDbDataReader.JetValue(Create().ExecuteScalar()); }
		public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Create().ExecuteReader()); }

		/// <summary>
		/// "SELECT TOP n ..." becomes "SELECT ... LIMIT n", the LIMIT going at the end of that
		/// SELECT: before the bracket that closes it, or before a final ";". "OFFSET 0" keeps
		/// SQLite from flattening such a subquery into the one around it, which loses the order
		/// that the TOP was taken in (seen with SQLite 3.40). The words true and false become
		/// Jet's -1 and 0.
		/// </summary>
		internal static string JetToSqlite(string sql)
		{
			Regex top = new Regex(@"^SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
			Regex boolean = new Regex(@"^(true|false)\b", RegexOptions.IgnoreCase);
			StringBuilder sb = new StringBuilder();
			string[] limits = new string[sql.Length + 1];
			int depth = 0;
			char quote = '\0';
			Match m;
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				if (quote != '\0')
				{
					if (c == quote)
						quote = '\0';
				}
				else if (c == '\'' || c == '"')
					quote = c;
				else if (c == '(')
					limits[++depth] = null;
				else if (c == ')')
				{
					if (limits[depth] != null)
						sb.Append(" LIMIT " + limits[depth] + " OFFSET 0");
					depth--;
				}
				else if ((i == 0 || !Char.IsLetterOrDigit(sql[i - 1])) && (m = top.Match(sql.Substring(i))).Success)
				{
					limits[depth] = m.Groups[1].Value;
					sb.Append("SELECT ");
					i += m.Length - 1;
					continue;
				}
				else if ((i == 0 || !Char.IsLetterOrDigit(sql[i - 1])) && (m = boolean.Match(sql.Substring(i))).Success)
				{
					sb.Append(m.Value.ToLower() == "true" ? "-1" : "0");
					i += m.Length - 1;
					continue;
				}
				sb.Append(c);
			}
			string result = sb.ToString().TrimEnd();
			bool semicolon = result.EndsWith(";");
			if (semicolon)
				result = result.Substring(0, result.Length - 1);
			if (limits[0] != null)
				result += " LIMIT " + limits[0] + " OFFSET 0";
			return semicolon ? result + ";" : result;
		}
	}

	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

		internal static object JetValue(object value)
		{
			return (value is long) ? (object)Convert.ToInt32(value) : value;
		}

		internal static Type JetType(Type type)
		{
			return type == typeof(long) ? typeof(int) : type;
		}

		public int FieldCount { get { return reader.FieldCount; } }
		public string GetName(int i) { return reader.GetName(i); }
		public Type GetFieldType(int i) { return JetType(reader.GetFieldType(i)); }
		public object GetValue(int i) { return JetValue(reader.GetValue(i)); }
		public bool Read() { return reader.Read(); }
		public int GetInt32(int i) { return Convert.ToInt32(reader.GetValue(i)); }
		public object this[string name] { get { return JetValue(reader[name]); } }
		public void Close() { reader.Close(); }
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand;

		public OleDbDataAdapter() {}
		public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, connection);
		}

		public int Fill(DataSet dataSet)
		{
			if (!dataSet.Tables.Contains("Table"))
				dataSet.Tables.Add("Table");
			return Fill(dataSet.Tables["Table"]);
		}

		/// <summary>
		/// Adds a row for every row read, matching columns by name and adding any column the
		/// table lacks. Like OleDb's, it opens a closed connection and closes it again.
		/// </summary>
		public int Fill(DataTable table)
		{
			OleDbConnection conn = SelectCommand.Connection;
			bool wasClosed = conn.State == ConnectionState.Closed;
			if (wasClosed)
				conn.Open();
			int count = 0;
			try
			{
				OleDbDataReader reader = SelectCommand.ExecuteReader();
				DataColumn[] columns = new DataColumn[reader.FieldCount];
				for (int i = 0; i < columns.Length; i++)
				{
					columns[i] = table.Columns[reader.GetName(i)];
					if (columns[i] == null)
						columns[i] = table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
				}
				// Rows go in as OleDb's go, through LoadDataRow, which raises no ColumnChanged. (Not
				// between BeginLoadData and EndLoadData: Mono's DataGrid then shows one row only.)
				while (reader.Read())
				{
					object[] values = new object[table.Columns.Count];
					for (int i = 0; i < columns.Length; i++)
						values[columns[i].Ordinal] = reader.GetValue(i);
					table.LoadDataRow(values, true);
					count++;
				}
				reader.Close();
			}
			finally
			{
				if (wasClosed)
					conn.Close();
			}
			return count;
		}
	}
}
