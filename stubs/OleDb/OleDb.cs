// Stand-in for System.Data.OleDb (Jet): the members the program calls, run on SQLite files through
// Mono.Data.Sqlite. The .mdb named by "Data Source=" must exist; "delete * from" is sent as "delete from".
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbException : DbException
	{
		OleDbException(Exception e) : base(e.Message, e) { }

		internal static T Try<T>(Func<T> f)
		{
			try { return f(); }
			catch (SqliteException e) { throw new OleDbException(e); }
		}
	}

	public static class OleDbSchemaGuid
	{
		/// <summary>
		/// This stub makes a new GUID on each run, whereas System.Data.OleDb has a fixed one. The
		/// schema argument of GetOleDbSchemaTable is not checked against it.
		/// </summary>
		public static readonly Guid Primary_Keys = Guid.NewGuid();
	}

	public class OleDbConnection
	{
		internal SqliteConnection c;

		public OleDbConnection(string s)
		{
			// Only Data Source is read here. Provider and every other keyword of the OLE DB string
			// are dropped, whereas the real OleDbConnection hands them to the named provider.
			string f = Regex.Match(s ?? "", @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
			c = new SqliteConnection("Data Source=" + (Path.DirectorySeparatorChar == '/' ? f.Replace('\\', '/') : f) + ";FailIfMissing=True");
		}

		public void Open() { OleDbException.Try(() => { c.Open(); return 0; }); }

		public void Close() { c.Close(); }

		public OleDbTransaction BeginTransaction() { return new OleDbTransaction { t = c.BeginTransaction() }; }

		// Only the primary keys schema is asked for; restrictions are not used.
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			DataSet d = new DataSet();
			new OleDbDataAdapter("select m.name TABLE_NAME, p.name COLUMN_NAME, p.pk ORDINAL, m.name || '_pk' PK_NAME"
				+ " from sqlite_master m, pragma_table_info(m.name) p where m.type = 'table' and p.pk > 0 order by 1, 3", this).Fill(d);
			return d.Tables[0];
		}
	}

	public class OleDbTransaction
	{
		internal SqliteTransaction t;

		public void Commit() { t.Commit(); }

		public void Rollback() { t.Rollback(); }
	}

	public class OleDbParameter
	{
		public object Value { get; set; }

		public OleDbParameter(string name, object value) { Value = value; }
	}

	// OLE DB binds by position, so names are ignored.
	public class OleDbParameterCollection : List<OleDbParameter>
	{
		public void AddWithValue(string name, object value) { Add(new OleDbParameter(name, value)); }
	}

	public class OleDbCommand
	{
		string sql;
		OleDbConnection con;
		OleDbTransaction tr;

		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		public OleDbCommand(string sql, OleDbConnection con, OleDbTransaction tr = null)
		{
			this.sql = sql;
			this.con = con;
			this.tr = tr;
		}

		internal SqliteCommand Make()
		{
			SqliteCommand c = new SqliteCommand(Regex.Replace(sql, @"^\s*delete\s+\*\s*from\b", "delete from", RegexOptions.IgnoreCase), con.c, tr?.t);
			foreach (OleDbParameter p in Parameters)
				c.Parameters.Add(new SqliteParameter { Value = p.Value });
			return c;
		}

		public int ExecuteNonQuery() { return OleDbException.Try(() => Make().ExecuteNonQuery()); }

		public OleDbDataReader ExecuteReader(CommandBehavior behavior = CommandBehavior.Default)
		{
			return new OleDbDataReader { r = OleDbException.Try(() => Make().ExecuteReader(behavior)) };
		}
	}

	public class OleDbDataReader : IDisposable
	{
		internal SqliteDataReader r;

		public bool Read() { return OleDbException.Try(() => r.Read()); }

		public object this[string name] { get { return r[name]; } }

		public object this[int i] { get { return r[i]; } }

		public int FieldCount { get { return r.FieldCount; } }

		public void Close() { r.Close(); }

		public void Dispose() { r.Dispose(); }
	}

	public class OleDbDataAdapter
	{
		OleDbCommand cmd;

		public OleDbDataAdapter(string sql, OleDbConnection con) { cmd = new OleDbCommand(sql, con); }

		public int Fill(DataSet ds) { return OleDbException.Try(() => new SqliteDataAdapter(cmd.Make()).Fill(ds)); }
	}
}
