using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using AlvaTor;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestBench.Tests
{
	/// <summary>
	/// A fresh folder with the five databases made from the program's schema files; it becomes the
	/// current folder and the data folder, and the settings start from their defaults.
	/// </summary>
	public static class TestData
	{
		public static string Folder;

		public static string NewFolder()
		{
			Folder = Path.Combine(Path.GetTempPath(), "bench-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			string schemas = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/db");
			foreach (string schema in Directory.GetFiles(schemas, "*.sql"))
			{
				Process sqlite = Process.Start(new ProcessStartInfo("sh", "-c \"sqlite3 '" + Path.Combine(Folder, Path.GetFileNameWithoutExtension(schema) + ".mdb") + "' < '" + schema + "'\"") { UseShellExecute = false });
				sqlite.WaitForExit();
			}
			Directory.SetCurrentDirectory(Folder);
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\TestBench", false);
			c_registry.InitSettings();
			c_registry.dbPath = Folder;
			c_registry.dbBackupLocation = Path.Combine(Folder, "autoDbBackup");
			c_general.InitDatabasePath();
			c_language.InitSettings();
			return Folder;
		}

		/// <summary>Runs SQL on one of the folder's databases; a select gives its first value.</summary>
		public static object Sql(string database, string sql, params object[] values)
		{
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(Folder, database)))
			{
				conn.Open();
				SqliteCommand cmd = new SqliteCommand(sql, conn);
				foreach (object value in values)
					cmd.Parameters.Add(new SqliteParameter { Value = value });
				return cmd.ExecuteScalar();
			}
		}

		public static object Call(object target, string method, params object[] args)
		{
			Type type = target as Type ?? target.GetType();
			return type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.Invoke(target is Type ? null : target, args);
		}

		public static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}
	}
}
