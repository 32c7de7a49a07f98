/*
 * Checks the settings screens and database tools: units and rounding, backup days and folder,
 * automatic backup and restore, the load cell test search, and the query screen. Each form is
 * built without being shown. Its private controls are filled and its handlers invoked by
 * reflection through TestData.Field and TestData.Call. Results are read back from c_registry after
 * InitSettings reloads it, from the forms, or straight from the SQLite files. Every test starts
 * with NewFolder because settings, paths and databases live in static state shared by all tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvaTor;
using Xunit;

namespace TestBench.Tests
{
	public class SettingsTests
	{
		/// <summary>
		/// The container is shown before it is returned, so forms given it as MdiParent have a live
		/// container; callers dispose it with using.
		/// </summary>
		static Form Parent()
		{
			Form parent = new Form { IsMdiContainer = true };
			parent.Show();
			return parent;
		}

		[Fact]
		public void UnitsAndRoundingAreSavedAndShown()
		{
			TestData.NewFolder();
			c_general.SetdtUnits();
			using (Form parent = Parent())
			{
				form_roundingsettings form = new form_roundingsettings { MdiParent = parent };
				TestData.Field<ComboBox>(form, "unitForce").Text = "lbf";
				TestData.Field<ComboBox>(form, "rounding1").Text = "0.00";
				TestData.Field<ComboBox>(form, "unitArea").Text = "inch²";
				TestData.Field<ComboBox>(form, "rounding5").Text = "0.0";
				TestData.Call(form, "SaveSettings");
			}
			// InitSettings reloads the stored values, so the asserts below see what SaveSettings
			// wrote and not values left in memory.
			c_registry.InitSettings();
			Assert.Equal("lbf", c_registry.unitForce);
			// Force is held in newtons: 4.448222 N is 1 lbf and prints with the saved rounding
			// "0.00" as 1.00 lbf. ToString keeps the expected text in the current culture's
			// decimal sign.
			Assert.Equal(1f.ToString("0.00") + " lbf", c_general.GetDisplayValue("f_", 4.448222f.ToString()));
			// Area is held in mm²: 2000 / 645.16 = 3.10 inch², printed with two decimals.
			Assert.Equal(3.1f.ToString("0.00") + " inch²", c_general.GetDisplayValue("o_", "2000"));
			// 42.46 rounds to 42.5 with one decimal and keeps dB as its unit.
			Assert.Equal(42.5f.ToString("0.0") + " dB", c_general.GetDisplayValue("s_", 42.46f.ToString()));
			// A new form that was never saved shows the stored rounding, so the setting reaches
			// forms opened later.
			using (form_roundingsettings form = new form_roundingsettings())
				Assert.Equal("0.00", TestData.Field<ComboBox>(form, "rounding1").Text);
		}

		[Fact]
		public void BackupDaysAndFolderAreSaved()
		{
			TestData.NewFolder();
			// This path is not created here; the save only has to store it.
			string folder = Path.Combine(TestData.Folder, "elsewhere");
			// The form is filled before it gets an MDI parent; only the save runs under the
			// parent.
			form_backupsettings form = new form_backupsettings();
			TestData.Field<TextBox>(form, "tbDaysDbBackupThreshold").Text = "7";
			TestData.Field<TextBox>(form, "tbDatabaseBackupLocation").Text = folder;
			using (Form parent = Parent())
			{
				form.MdiParent = parent;
				TestData.Call(form, "SaveSettings");
			}
			c_registry.InitSettings();
			Assert.Equal(7, c_registry.daysDbBackupThreshold);
			Assert.Equal(folder, c_registry.dbBackupLocation);
		}

		[Fact]
		public void AutomaticBackupLandsInTheMissingFolderAndIsRestored()
		{
			TestData.NewFolder();
			// The backup folder is not created here, so the automatic backup has to make it.
			c_registry.dbBackupLocation = Path.Combine(TestData.Folder, "backups");
			TestData.Sql("qualara_2.mdb", "insert into t_client (id) values (1)");
			// Building and disposing the main menu is enough to write the automatic backup into a
			// subfolder named by today's date in shortDateString.
			new form_mainmenu().Dispose();
			string dated = Path.Combine(c_registry.dbBackupLocation, DateTime.Now.ToString(c_registry.shortDateString));
			Assert.True(File.Exists(Path.Combine(dated, "qualara_2.mdb")));
			// After this insert the live file has 2 rows and the backup 1.
			TestData.Sql("qualara_2.mdb", "insert into t_client (id) values (2)");
			using (form_backupsettings form = new form_backupsettings())
			{
				TestData.Call(form, "btnRecoverDb_Click", null, EventArgs.Empty);
				// Only the dated folder is listed.
				Assert.Equal(new object[] { dated }, TestData.Field<ListBox>(form, "lbDatabaseRecovery").Items.Cast<object>());
				// The .BAK copy is taken before the restore, so it holds the two-row state that
				// the restore replaces.
				TestData.Call(form, "copyDbFilesToBAK");
				TestData.Call(form, "copyRecoveryDbToQUALARA", dated);
			}
			// The restored file has the backup's single row, and the .BAK has the two rows from
			// before.
			Assert.Equal(1L, TestData.Sql("qualara_2.mdb", "select count(*) from t_client"));
			Assert.Equal(2L, TestData.Sql("qualara_2.BAK", "select count(*) from t_client"));

			// A backup folder without qualara_3.mdb leaves the live files and the .BAK set; a backup
			// location or data folder that is gone lists no backups and undoes nothing.
			string partial = Directory.CreateDirectory(Path.Combine(c_registry.dbBackupLocation, "partial")).FullName;
			// Copies two of the three files and leaves out qualara_3.mdb.
			foreach (string db in new[] { "qualara_1.mdb", "qualara_2.mdb" })
				File.Copy(Path.Combine(dated, db), Path.Combine(partial, db));
			// The live file now has rows 1 and 3. A restore from the partial folder would bring
			// the count back to 1.
			TestData.Sql("qualara_2.mdb", "insert into t_client (id) values (3)");
			using (form_backupsettings form = new form_backupsettings())
			{
				TestData.Call(form, "btnRecoverDb_Click", null, EventArgs.Empty);
				TestData.Field<ListBox>(form, "lbDatabaseRecovery").SelectedItem = partial;
				CalibrationTests.Answering(() => TestData.Call(form, "btnRecoverSelectedDb_Click", null, EventArgs.Empty), "OK");
				Assert.Equal(2L, TestData.Sql("qualara_2.mdb", "select count(*) from t_client"));
				Assert.Equal(2L, TestData.Sql("qualara_2.BAK", "select count(*) from t_client"));
				// A single assignment points both the backup location and the data path at the
				// missing folder.
				c_registry.dbBackupLocation = c_registry.dbPath = Path.Combine(TestData.Folder, "gone");
				TestData.Call(form, "btnRecoverDb_Click", null, EventArgs.Empty);
				Assert.Empty(TestData.Field<ListBox>(form, "lbDatabaseRecovery").Items);
				// Reaching the end without an exception is the check for undo.
				CalibrationTests.Answering(() => TestData.Call(form, "btnUndoRecovery_Click", null, EventArgs.Empty), "OK");
			}
		}

		[Fact]
		public void TestsOnALoadCellAreFoundByForceInTheDisplayUnit()
		{
			TestData.NewFolder();
			// LC1 becomes the 1 kN load cell serial, and forces are shown in lbf.
			c_registry.lc1kn_serial = "LC1";
			c_registry.unitForce = "lbf";
			TestData.Sql("qualara_2.mdb", "insert into t_valve (id, name) values (1, 'V1')");
			// The certificate is dated ten days back and stored as sortable text.
			TestData.Sql("qualara_2.mdb", "insert into t_certificate (id, testdate) values (1, ?)", DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss"));
			TestData.Sql("qualara_2.mdb", "insert into t_join_valve_valveattribute values (1, 38, 'Plant A')");
			foreach (int test in new[] { 1, 2 })
			{
				TestData.Sql("qualara_2.mdb", "insert into t_test (id, t_valve_id, t_certificate_id) values (?, 1, 1)", test);
				// Each test gets four result attributes. Test 1 carries 444.822 N, which is 100
				// lbf, and test 2 carries 889.644 N, which is 200 lbf.
				TestData.Sql("qualara_2.mdb", "insert into t_join_test_resultattribute values (?, 4, 'LC1'), (?, 1, ?), (?, 2, '-'), (?, 3, '-')", test, test, (444.822 * test).ToString(), test, test);
			}
			using (form_check_test_on_loadcell_data form = new form_check_test_on_loadcell_data())
			{
				// The window is in lbf, the display unit, so only test 1 at 100 lbf falls inside
				// 90–110.
				TestData.Field<TextBox>(form, "tbForceFrom").Text = "90";
				TestData.Field<TextBox>(form, "tbForceTo").Text = "110";
				TestData.Call(form, "btnSearch_Click", null, EventArgs.Empty);
				ListViewItem item = TestData.Field<ListView>(form, "lvStep1").Items.Cast<ListViewItem>().Single();
				// Columns 0, 1, 3 and 4 hold the valve name, the plant text from the valve
				// attribute, the force in lbf with one decimal, and a dash.
				Assert.Equal(new[] { "V1", "Plant A", 100f.ToString("0.0") + " lbf", "-" }, new[] { 0, 1, 3, 4 }.Select(i => item.SubItems[i].Text));
			}
		}

		[Fact]
		public void DatabaseAnalysisQueriesToTextAndGridAndEmptiesTheTestData()
		{
			TestData.NewFolder();
			TestData.Sql("qualara_2.mdb", "insert into t_client (id) values (5)");
			TestData.Sql("qualara_2.mdb", "insert into t_test (id) values (1)");
			using (form_databasetesting form = new form_databasetesting())
			{
				TestData.Field<TextBox>(form, "txtQueryInput").Text = "select id, 'a' from t_client";
				TestData.Call(form, "ExecuteQuery");
				Assert.Equal("5,a\r\n", TestData.Field<TextBox>(form, "txtQueryOutput").Text);
				TestData.Call(form, "btnExecuteDataGridQuery_Click", null, EventArgs.Empty);
				// The grid button binds a DataSet whose first table holds the single client row.
				Assert.Equal(1, ((System.Data.DataSet)TestData.Field<DataGrid>(form, "dataGrid1").DataSource).Tables[0].Rows.Count);
				TestData.Field<TextBox>(form, "txtQueryInput").Text = "update t_client set id = 6";
				// The same button also runs a non-select statement, and the new id shows in the
				// file.
				TestData.Call(form, "btnExecuteDataGridQuery_Click", null, EventArgs.Empty);
				Assert.Equal(6L, TestData.Sql("qualara_2.mdb", "select id from t_client"));
				// Emptying clears t_test but leaves t_client; this is checked after the form is
				// disposed.
				TestData.Call(form, "btnEmptyDb_Click", null, EventArgs.Empty);
			}
			Assert.Equal(0L, TestData.Sql("qualara_2.mdb", "select count(*) from t_test"));
			Assert.Equal(1L, TestData.Sql("qualara_2.mdb", "select count(*) from t_client"));
		}

		[Fact]
		public void DatabaseAnalysisShowsTheErrorOfABadQuery()
		{
			// SQLite's "no such table" message reaches both the text box and the exception label
			// instead of escaping as an exception.
			TestData.NewFolder();
			using (form_databasetesting form = new form_databasetesting())
			{
				TestData.Field<TextBox>(form, "txtQueryInput").Text = "select * from t_none";
				TestData.Call(form, "ExecuteQuery");
				Assert.Contains("no such table", TestData.Field<TextBox>(form, "txtQueryOutput").Text);
				TestData.Call(form, "btnExecuteDataGridQuery_Click", null, EventArgs.Empty);
				Assert.Contains("no such table", TestData.Field<Label>(form, "lblException").Text);
			}
		}
	}
}
