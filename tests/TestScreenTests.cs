using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlvaTor;
using NationalInstruments.DAQmx;
using Xunit;

namespace TestBench.Tests
{
	/// <summary>
	/// The valve test with the example valve (examples/valve.sql: 20 bar expected, 2000 mm², process
	/// sensor 10 = 0-100 bar, 10% overload: the 10 kN unit), the stand-in device playing a file.
	/// </summary>
	public class TestScreenTests
	{
		const string Unit2 = "| 1 1 0 0";

		static void Prepare(string input)
		{
			TestData.NewFolder();
			c_general.SetdtUnits();
			c_general.blnDemoVersion = false;
			TestData.Sql("qualara_2.mdb", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../examples/valve.sql")));
			string file = Path.Combine(TestData.Folder, "daq_input.txt");
			File.WriteAllText(file, input);
			Environment.SetEnvironmentVariable("DAQ_INPUT_FILE", file);
		}

		/// <summary>The screen for valve 1, read but not shown: the test calls its steps.</summary>
		static form_testscreen Open(string input, bool demo = false)
		{
			Prepare(input);
			c_general.blnDemoVersion = demo;
			form_testscreen screen = new form_testscreen { strValve = "1" };
			TestData.Call(screen, "InitTest");
			TestData.Field<System.Windows.Forms.Timer>(screen, "timer1").Stop();
			return screen;
		}

		static void Close(form_testscreen screen)
		{
			TestData.Call(screen, "Back");
			screen.Dispose();
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
			c_general.blnDemoVersion = false;
		}

		static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
		}

		static void Tick(form_testscreen screen)
		{
			TestData.Call(screen, "timer1_Tick", screen, EventArgs.Empty);
		}

		/// <summary>Waits until the first analog read of the file has arrived.</summary>
		static void WaitForReading(form_testscreen screen)
		{
			for (int i = 0; i < 100 && TestData.Field<double[,]>(screen, "data")[2, 0] == 0; i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		[Fact]
		public void TestRunsFromTheValveChoiceToASavedResultThatTheVerificationFinds()
		{
			// The valve opens at 2440 N: 8 bar + 2440 N / 200 mm² per 0.1 bar = 20.2 bar.
			Prepare("0 0 0 0.8 0 0 5 " + Unit2 + "\n3.5 0 0 0.8 0 0 5 " + Unit2 + "\n5.5 2.44 0 0.8 0 0 5 " + Unit2 + "\n7 2.44 0 0.8 0 0 5 " + Unit2 + "\n8 0 0 0.8 0 0 5 " + Unit2);
			c_registry.lc10kn_serial = "LC-10";
			form_selectCLV select = new form_selectCLV();
			TestData.Field<ListBox>(select, "lbClients").SelectedIndex = 0;
			TestData.Field<ListBox>(select, "lbLocations").SelectedIndex = 0;
			TestData.Field<ListBox>(select, "lbValves").SelectedIndex = 0;
			TestData.Call(select, "StartTest");
			form_testscreen screen = Application.OpenForms.OfType<form_testscreen>().Single();
			StandInDevice.Writes.Clear();
			for (DateTime end = DateTime.Now.AddSeconds(15); screen.intProcessStep < 4 && DateTime.Now < end; Thread.Sleep(10))
			{
				Application.DoEvents();
				if (screen.intProcessStep == 2)
					TestData.Call(screen, "form_testscreen_KeyDown", screen, new KeyEventArgs(Keys.Space));
			}
			Assert.Equal(4, screen.intProcessStep);
			Assert.Equal("20.200 bar", TestData.Field<Label>(screen, "p_confirmedsetpressure").Text);
			Assert.Contains(StandInDevice.Writes, w => w.Channel == "Dev1/ao0" && w.Value > 0);
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			TestData.Call(screen, "btnSave_Click", null, EventArgs.Empty);
			Close(screen);
			select.Dispose();

			form_check_test_on_loadcell_data check = new form_check_test_on_loadcell_data();
			TestData.Field<ComboBox>(check, "cbLoadcellSerials").SelectedIndex = 1;
			TestData.Field<TextBox>(check, "tbForceFrom").Text = "2400";
			TestData.Field<TextBox>(check, "tbForceTo").Text = "2500";
			TestData.Call(check, "btnSearch_Click", null, EventArgs.Empty);
			ListViewItem found = TestData.Field<ListView>(check, "lvStep1").Items.Cast<ListViewItem>().Single();
			Assert.Equal(new[] { "PSV-1", "Unit 1", "2440.0 N", "-" }, new[] { 0, 1, 3, 4 }.Select(i => found.SubItems[i].Text));
			check.Dispose();
		}

		[Fact]
		public void TooHighLinePressureStopsTheTestAndReturnsToTheMainMenu()
		{
			// 1.9 V = 19 bar, above 90% of the 20 bar set pressure.
			form_testscreen screen = Open("0 0 0 1.9 0 0 5 " + Unit2);
			screen.Show();
			TestData.Field<System.Windows.Forms.Timer>(screen, "timer1").Stop();
			WaitForReading(screen);
			screen.intProcessStep = 2;
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
			closer.Tick += (s, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (box != null)
					box.Close();
			};
			Tick(screen);
			closer.Dispose();
			Application.DoEvents();
			Assert.True(screen.IsDisposed);
			Assert.Single(Application.OpenForms.OfType<form_mainmenu>());
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			Assert.Throws<DaqException>(() => TestData.Field<NationalInstruments.DAQmx.Task>(screen, "AItask").Control(TaskAction.Verify));
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
		}

		[Fact]
		public void TheUnitIsIdentifiedByItsInputLines()
		{
			form_testscreen screen = Open("0 0 0 0.8 0 0 5 " + Unit2);
			Tick(screen);
			Assert.Equal(2, screen.intProcessStep);
			Close(screen);
			// The 1 kN unit's lines do not identify the 10 kN unit the valve needs.
			screen = Open("0 0 0 0.8 0 0 5 | 1 0 1 0");
			Tick(screen);
			Tick(screen);
			Assert.Equal(1, screen.intProcessStep);
			// A lower process pressure that still needs the 10 kN unit passes the dialog's check; one that
			// needs the 1 kN unit does not (19.6 bar: 0.4 bar over 2000 mm² is 80 N, 88 N with overload).
			Assert.True(c_test.CheckUnitNrTestscreen(0f));
			Assert.False(c_test.CheckUnitNrTestscreen(19.6f));
			Close(screen);
			// In demonstration mode no unit is connected, and the unit counts as identified.
			screen = Open("", true);
			Tick(screen);
			Assert.Equal(2, screen.intProcessStep);
			Close(screen);
		}

		[Fact]
		public void ProcessPressureIsScaledOverTheSensorRangeAndInputSpan()
		{
			// Sensor 10 reads 0-100 bar: 1.5 V is 15 bar on 0-10 V; 3.2 V is 15 bar on 4-20 mA (2-10 V).
			form_testscreen screen = Open("0 0 0 1.5 0 0 5 " + Unit2);
			WaitForReading(screen);
			screen.intProcessStep = 2;
			Tick(screen);
			Assert.Equal(15f, c_test.p_processpressure1, 3);
			Assert.Equal(1100, c_test.floatMaxForce, 0);
			Close(screen);
			screen = Open("0 0 0 3.2 0 0 5 " + Unit2);
			c_registry.processSensorInputRange2 = c_enum.ProcessSensorInputRange.mA_4_20;
			WaitForReading(screen);
			screen.intProcessStep = 2;
			Tick(screen);
			Assert.Equal(15f, c_test.p_processpressure1, 3);
			Close(screen);
		}

		[Fact]
		public void TheRampHoldsTwoSecondsRisesToTenVoltsAndComesDownAtItsFactor()
		{
			// The example valve reaches test pressure in 15 s: 10 V / 15000 ms.
			form_testscreen screen = Open("0 0 0 0.8 0 0 5 " + Unit2);
			Set(screen, "blnHydraulicForceUp", true);
			foreach (var step in new[] { Tuple.Create(1.5, 0.0), Tuple.Create(6.0, 4.0), Tuple.Create(30.0, 10.0) })
			{
				Set(screen, "tSpan", TimeSpan.FromSeconds(step.Item1));
				TestData.Call(screen, "RegelingHydrauliek");
				Assert.Equal(step.Item2, StandInDevice.LastWritten["Dev1/ao0"], 3);
			}
			c_registry.decreasePressureFactor = 2f;
			Set(screen, "blnHydraulicForceUp", false);
			Set(screen, "floatBeginDecreasePressureMs", 30000f);
			Set(screen, "floatBeginDecreasePressureHydraulicOutput", 10f);
			Set(screen, "tSpan", TimeSpan.FromSeconds(33));
			TestData.Call(screen, "RegelingHydrauliek");
			Assert.Equal(6.0, StandInDevice.LastWritten["Dev1/ao0"], 3);
			// A force at the limit (the valve's force plus 10%) turns the ramp down.
			screen.intProcessStep = 3;
			Set(screen, "blnExecuteTest", true);
			Set(screen, "blnStartTest", true);
			Set(screen, "dtStart", DateTime.Now.AddSeconds(-5));
			Set(screen, "blnHydraulicForceUp", true);
			Set(screen, "floatLoadCellCorrectie", -c_test.floatMaxForce);
			TestData.Call(screen, "ExecuteTest");
			Assert.False(TestData.Field<bool>(screen, "blnHydraulicForceUp"));
			Assert.Contains("Max force security", TestData.Field<Label>(screen, "lblSetpointDebug").Text);
			Close(screen);
		}

		[Fact]
		public void ThePopIsFoundWhenTheForceStopsRisingAboveHalfTheSetForce()
		{
			// Set force 2400 N over 15 s: the slope must stay under 16 N/s for half a second.
			form_testscreen screen = Open("");
			Func<float, float, bool> reading = (seconds, force) =>
			{
				Set(screen, "tSpan", TimeSpan.FromSeconds(seconds));
				c_test.floatTestValue1 = force;
				return (bool)TestData.Call(screen, "CalculateBoolFirstForceNotice");
			};
			Assert.False(reading(1f, 1000f));
			Assert.False(reading(1.3f, 1001f));
			Assert.False(reading(1.6f, 1002f));
			Assert.False(reading(1.9f, 1003f));
			Assert.False(reading(2.2f, 2000f));
			Assert.False(reading(2.5f, 2100f));
			Assert.False(reading(2.8f, 2102f));
			Assert.True(reading(3.1f, 2103f));
			Set(screen, "blnAllowAutoPopCheck", false);
			Assert.False(reading(3.4f, 2103f));
			Close(screen);
		}
	}
}
