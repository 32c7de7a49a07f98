/*
 * Runs the valve test screen for valve 1 against the example valve, with the device reading its
 * inputs from a text file named by DAQ_INPUT_FILE. Each test builds fresh databases through
 * Prepare and opens a screen through Open with its timer stopped. It then moves the screen on by
 * calling its timer tick and private steps through reflection, or by pumping the message loop
 * while the device plays the file. The c_test, c_registry and c_general statics and
 * StandInDevice's recorded writes outlive each screen, so Open resets c_test and Close disposes
 * every open form and clears the demo flag before the next test.
 */
using System;
using System.Collections.Generic;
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
		/// <summary>
		/// The input lines that identify the 10 kN unit the example valve needs: with them one tick
		/// reaches step 2, while the 1 kN unit's "| 1 0 1 0" stays at step 1.
		/// </summary>
		const string Unit2 = "| 1 1 0 0";

		/// <summary>
		/// The order is needed: NewFolder creates the databases and sets TestData.Folder, which
		/// both the example SQL and the input file path depend on.
		/// </summary>
		static void Prepare(string input)
		{
			TestData.NewFolder();
			c_general.SetdtUnits();
			c_general.blnDemoVersion = false;
			TestData.Sql("qualara_2.mdb", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../examples/valve.sql")));
			string file = Path.Combine(TestData.Folder, "daq_input.txt");
			File.WriteAllText(file, input);
			// The variable holds for the whole process, so each Prepare points the device at the
			// new folder's file.
			Environment.SetEnvironmentVariable("DAQ_INPUT_FILE", file);
		}

		/// <summary>The screen for valve 1, read but not shown: the test calls its steps.</summary>
		static form_testscreen Open(string input, bool demo = false, Action before = null)
		{
			// before runs after the example valve is loaded but before c_test.Reset and InitTest,
			// so any rows it adds (a valve attribute, calibration pairs) are there when the test
			// initialises.
			Prepare(input);
			if (before != null)
				before();
			c_test.Reset();
			// Set after Prepare, because Prepare always turns demonstration mode off.
			c_general.blnDemoVersion = demo;
			form_testscreen screen = new form_testscreen { strValve = "1" };
			// InitTest is called directly instead of showing the form; with timer1 stopped, only
			// the test's own Tick calls advance the process steps.
			TestData.Call(screen, "InitTest");
			TestData.Field<System.Windows.Forms.Timer>(screen, "timer1").Stop();
			return screen;
		}

		static void Close(form_testscreen screen)
		{
			// Back runs before Dispose, then every form still open is disposed, so the next test's
			// Single and OfType lookups on Application.OpenForms start from nothing.
			TestData.Call(screen, "Back");
			screen.Dispose();
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
			c_general.blnDemoVersion = false;
		}

		static void Set(object target, string name, object value)
		{
			// The writing counterpart of TestData.Field, used to place the screen at a chosen
			// moment (tSpan, ramp flags); a wrong name makes GetField return null and SetValue
			// throw.
			target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
		}

		static void Tick(form_testscreen screen)
		{
			// One pass of the screen's loop, called with the screen as sender as the timer would.
			TestData.Call(screen, "timer1_Tick", screen, EventArgs.Empty);
		}

		/// <summary>Runs the action while a timer answers each dialog of type T that it opens.</summary>
		static void Answering<T>(Action action, Action<T> answer) where T : Form
		{
			// A Forms timer fires only while action pumps messages (a modal dialog or DoEvents);
			// disposing it when action returns stops the answering.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					// ToArray takes a snapshot, so answer may close a dialog without changing the
					// collection being walked.
					foreach (T dialog in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToArray())
						answer(dialog);
				};
				timer.Start();
				action();
			}
		}

		static string Line(double seconds, double force, double process = 0.8)
		{
			// Invariant culture keeps a decimal point. Fields are seconds, load-cell volts and
			// process volts, then Unit2; Line(5.5, 2.44) gives "5.5 2.44 0 0.8 0 0 5 | 1 1 0 0",
			// where 0.8 V reads as 8 bar on the 0-100 bar sensor.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} 0 {2} 0 0 5 {3}\n", seconds, force, process, Unit2);
		}

		/// <summary>Waits until the first analog read of the file has arrived.</summary>
		static void WaitForReading(form_testscreen screen)
		{
			// Polls up to 100 times 20 ms, about two seconds, pumping messages so the read can be
			// handled; on timeout it returns anyway and the test's own asserts decide.
			for (int i = 0; i < 100 && TestData.Field<double[,]>(screen, "data")[2, 0] == 0; i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		[Fact]
		public void TestRunsFromTheValveChoiceToASavedResultThatTheVerificationFinds()
		{
			// The valve opens at 2440 N: 8 bar + 2440 N / 200 mm² per 0.1 bar = 20.2 bar. It closes again at 2410 N,
			// where the force stops sinking slowly (10 N/s) and falls: 8 bar + 2410 N / 200 = 20.05 bar, -0.74 %.
			Prepare(Line(0, 0) + Line(3.5, 0) + Line(5.5, 2.44) + Line(7, 2.44) + Line(10, 2.41) + Line(11, 0));
			c_registry.lc10kn_serial = "LC-10";
			form_selectCLV select = new form_selectCLV();
			TestData.Field<ListBox>(select, "lbClients").SelectedIndex = 0;
			TestData.Field<ListBox>(select, "lbLocations").SelectedIndex = 0;
			TestData.Field<ListBox>(select, "lbValves").SelectedIndex = 0;
			// StartTest opens the test screen itself, found with Single; the writes are cleared
			// afterwards so the later Contains sees only this test's output.
			TestData.Call(select, "StartTest");
			form_testscreen screen = Application.OpenForms.OfType<form_testscreen>().Single();
			StandInDevice.Writes.Clear();
			// The screen's own timer runs here; pressing space at step 2 moves it on, and the
			// file's forces carry it to step 4 within 20 s.
			for (DateTime end = DateTime.Now.AddSeconds(20); screen.intProcessStep < 4 && DateTime.Now < end; Thread.Sleep(10))
			{
				Application.DoEvents();
				if (screen.intProcessStep == 2)
					TestData.Call(screen, "form_testscreen_KeyDown", screen, new KeyEventArgs(Keys.Space));
			}
			Assert.Equal(4, screen.intProcessStep);
			Assert.Equal("20.200 bar", TestData.Field<Label>(screen, "p_confirmedsetpressure").Text);
			// The hydraulic output rose during the ramp and was back at zero when the test ended.
			Assert.Contains(StandInDevice.Writes, w => w.Channel == "Dev1/ao0" && w.Value > 0);
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			float reseat = Convert.ToSingle(TestData.Field<Label>(screen, "p_confirmedreseatpressure").Tag);
			Assert.InRange(reseat, 20.02f, 20.08f);
			// Its difference from the 20.2 bar set pressure, in %.
			Assert.InRange(Convert.ToSingle(TestData.Field<Label>(screen, "lblReseatDiff").Text.Replace(" %", "")), (reseat - 20.2f) / 0.202f - 0.01f, (reseat - 20.2f) / 0.202f + 0.01f);
			// The reseat cursor sits near the 10 s line, where the file's force reaches 2.41 V.
			Assert.InRange(TestData.Field<NationalInstruments.UI.XYCursor>(screen, "reseatPressureCursor").XPosition, 9.5, 10.5);
			TestData.Call(screen, "btnSave_Click", null, EventArgs.Empty);
			// Attribute 6 stores the reseat pressure, saved within the same range the label's tag
			// shows.
			Assert.InRange(Convert.ToSingle(TestData.Sql("qualara_2.mdb", "select value from t_join_test_resultattribute where t_resultattribute_id = 6")), 20.02f, 20.08f);
			Close(screen);
			select.Dispose();

			// The verification form, searching 2400-2500 N, finds exactly this test with its
			// valve, unit and 2440.0 N opening force.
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
			// Stopped again after Show, so that only the single Tick below runs the pressure
			// check.
			TestData.Field<System.Windows.Forms.Timer>(screen, "timer1").Stop();
			WaitForReading(screen);
			screen.intProcessStep = 2;
			// Closes the message box that the tick opens, so that Tick can return.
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
			// After the stop, the analog input task no longer verifies and Control throws
			// DaqException.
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
			// Two ticks with the 1 kN unit's lines still leave the screen at step 1.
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
			// Maximum force at 15 bar: 20 - 15 = 5 bar over 2000 mm² is 1000 N, plus 10% overload
			// is 1100 N.
			Assert.Equal(1100, c_test.floatMaxForce, 0);
			Close(screen);
			screen = Open("0 0 0 3.2 0 0 5 " + Unit2);
			// The range is changed after Open and still applies, because the tick scales the
			// reading.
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
			// Each pair is elapsed seconds and expected output volts: nothing while holding at 1.5
			// s, 4 V at 6 s, and capped at 10 V at 30 s.
			foreach (var step in new[] { Tuple.Create(1.5, 0.0), Tuple.Create(6.0, 4.0), Tuple.Create(30.0, 10.0) })
			{
				Set(screen, "tSpan", TimeSpan.FromSeconds(step.Item1));
				TestData.Call(screen, "RegelingHydrauliek");
				Assert.Equal(step.Item2, StandInDevice.LastWritten["Dev1/ao0"], 3);
			}
			// Coming down with factor 2 from 10 V, begun at 30 s, the output is 6 V three seconds
			// later.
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
			// This correction makes the zero reading count as a force at floatMaxForce, the limit.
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
			// Up to 1.9 s the force is flat, but 1003 N is under half the 2400 N set force (1200
			// N), so no pop is found.
			Assert.False(reading(1f, 1000f));
			Assert.False(reading(1.3f, 1001f));
			Assert.False(reading(1.6f, 1002f));
			Assert.False(reading(1.9f, 1003f));
			Assert.False(reading(2.2f, 2000f));
			Assert.False(reading(2.5f, 2100f));
			Assert.False(reading(2.8f, 2102f));
			// Above 1200 N the force gains only 3 N from 2.5 s to 3.1 s, well under 16 N/s for 0.6
			// s, so the pop is found.
			Assert.True(reading(3.1f, 2103f));
			// With the automatic check turned off, the same flat force gives false.
			Set(screen, "blnAllowAutoPopCheck", false);
			Assert.False(reading(3.4f, 2103f));
			Close(screen);
		}

		[Fact]
		public void TwoFsaTestsGiveTheForcesAndTheSeatAreaThatAreSaved()
		{
			// Test A at 5 bar opens at 2880 N, test B at 10 bar at 1980 N: A = 900 N / (0.1 * 5 bar) = 1800 mm², and the
			// set pressure 10 bar + 1980 N / 180 = 21 bar, 5 % above the 20 bar expected. Test B closes where it opened.
			form_testscreen screen = Open(Line(0, 0), before: () => TestData.Sql("qualara_2.mdb", "insert into t_join_valve_valveattribute values (1, 34, '1')"));
			screen.Show();
			c_general.strPassed = "Passed";
			c_general.strFailed = "Failed";
			float[] forces = { 2.88f, 1.98f };
			// The dialog takes one pressure per FSA test, so space is pressed only once test i's
			// pressure has been used (Count == 1 - i).
			Queue<string> pressures = new Queue<string>(new[] { "5", "10" });
			Answering<form_fingerprintprocess>(() =>
			{
				for (int i = 0; i < 2; i++)
				{
					for (DateTime end = DateTime.Now.AddSeconds(10); screen.intProcessStep < 3 && DateTime.Now < end; Thread.Sleep(10))
					{
						Application.DoEvents();
						if (screen.intProcessStep == 2 && pressures.Count == 1 - i)
							TestData.Call(screen, "form_testscreen_KeyDown", screen, new KeyEventArgs(Keys.Space));
					}
					// The curve is written from the device's current Seconds so it starts half a
					// second ahead; a write that fails while the device holds the file is retried
					// up to 100 times.
					double t = StandInDevice.Seconds;
					for (int tries = 0; ; tries++)
						try { File.WriteAllText(Environment.GetEnvironmentVariable("DAQ_INPUT_FILE"), Line(0, 0) + Line(t + 0.5, 0) + Line(t + 1.5, forces[i]) + Line(t + 2.5, forces[i]) + Line(t + 4, 0)); break; }
						catch (IOException) when (tries < 100) { Thread.Sleep(10); } // the device is reading the file
					for (DateTime end = DateTime.Now.AddSeconds(10); screen.intProcessStep < 4 && DateTime.Now < end; Thread.Sleep(10))
						Application.DoEvents();
					Assert.Equal(4, screen.intProcessStep);
					if (i == 0)
						TestData.Call(screen, "btnNextFsaTest_Click", null, EventArgs.Empty);
				}
			}, dialog =>
			{
				TestData.Field<TextBox>(dialog, "txtProcessPressure").Text = pressures.Dequeue();
				TestData.Call(dialog, "btnSelectValve_Click", null, EventArgs.Empty);
			});
			TestData.Call(screen, "btnSaveFsa_Click", null, EventArgs.Empty);
			Func<int, float> stored = id => Convert.ToSingle(TestData.Sql("qualara_2.mdb", "select value from t_join_test_resultattribute where t_resultattribute_id = ?", id));
			Assert.Equal("5.00 %", TestData.Field<Label>(screen, "lblSetPressureDeviation").Text);
			Assert.Equal("Failed", TestData.Field<Label>(screen, "lblSetPressureResult").Text);
			// Attributes 2 and 3 hold the two opening forces, 9 the 1800 mm² seat area, and 5 and
			// 6 the 21 bar set and reseat pressures.
			Assert.Equal(2880, stored(2), 0);
			Assert.Equal(1980, stored(3), 0);
			Assert.Equal(1800, stored(9), 0);
			Assert.Equal(21, stored(5), 1);
			Assert.Equal(21, stored(6), 1);
			// After btnNextTest the seat area label holds the example valve's 2000 mm² again, not
			// the 1800 mm² just measured.
			TestData.Call(screen, "btnNextTest_Click", null, EventArgs.Empty);
			Assert.Equal("2000", TestData.Field<Label>(screen, "o_functionalseatarea").Tag);
			Close(screen);
		}

		/// <summary>A screen that has taken one reading of 2 V on the load cell, with the calibration pairs that sql stores.</summary>
		static form_testscreen Reading(string sql)
		{
			// Line(0, 2) puts 2 V on the load cell.
			form_testscreen screen = Open(Line(0, 2), before: () => TestData.Sql("qualara_calibration.mdb", sql));
			WaitForReading(screen);
			screen.intProcessStep = 2;
			Tick(screen);
			return screen;
		}

		[Fact]
		public void ForceComesFromTheUnitsCalibrationOrTheBoardCorrectedLinearRange()
		{
			// The 10 kN unit (sensor id 2) calibrated with 0 V = 0 kg and 2 V = 250 kg: 2 V is 2451.7 N, not the linear
			// 2000 N, and its pressure 8 bar + 2451.7 N / 200 = 20.258 bar.
			form_testscreen screen = Reading("insert into t_loadcell values (2, 0, 0), (2, 2, 250)");
			Assert.Equal(2451.7f, c_test.floatTestValue1, 1);
			Assert.Equal(20.258f, c_test.floatTestValue4, 3);
			Close(screen);
			// Without the unit's pairs the board's pairs (0 V = 0 %, 9 V = 100 %) correct the volts: 2 V is 2.222 V, 2222 N.
			screen = Reading("insert into t_motherboard values (0, 0), (9, 100)");
			Assert.Equal(2222.2f, c_test.floatTestValue1, 1);
			Close(screen);
		}

		[Fact]
		public void AManualTestFollowsTheScrollBarAndEndsWithTheSpaceBar()
		{
			form_testscreen screen = Open(Line(0, 0) + Line(1, 2.44), before: () => TestData.Sql("qualara_2.mdb", "update t_join_valve_valveattribute set value = '0' where t_valveattribute_id = 36"));
			WaitForReading(screen);
			screen.intProcessStep = 3;
			Tick(screen);
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			// Scroll value 40 gives a 4.0 V output: the value divided by 10.
			TestData.Field<HScrollBar>(screen, "hScrollBarHydraulicPressureSet").Value = 40;
			Tick(screen);
			Assert.Equal(4.0, StandInDevice.LastWritten["Dev1/ao0"], 3);
			// Space ends the manual test: step 4, output at zero, and a set pressure to save.
			TestData.Call(screen, "form_testscreen_KeyDown", screen, new KeyEventArgs(Keys.Space));
			Tick(screen);
			Assert.Equal(4, screen.intProcessStep);
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			Assert.NotEqual("-", TestData.Field<Label>(screen, "p_confirmedsetpressure").Text);
			TestData.Call(screen, "btnSave_Click", null, EventArgs.Empty);
			// Saving writes exactly one row to t_test.
			Assert.Equal(1L, TestData.Sql("qualara_2.mdb", "select count(*) from t_test"));
			Close(screen);
		}

		[Fact]
		public void TheOverloadChosenWithF7HoldsWhenTheProcessPressureIsRead()
		{
			// 0 % overload at 8 bar: 2400 N, not the valve's 2640 N.
			form_testscreen screen = Open(Line(0, 0));
			WaitForReading(screen);
			screen.intProcessStep = 2;
			// F7 opens the dialog that Answering fills; the next Tick reads 8 bar and must keep
			// 0%: 12 bar over 200 gives 2400 N.
			Answering<form_adjusttestparameters>(() => TestData.Call(screen, "form_testscreen_KeyDown", screen, new KeyEventArgs(Keys.F7)), dialog =>
			{
				TestData.Field<TextBox>(dialog, "txtForceOverload").Text = "0";
				TestData.Call(dialog, "btnConfirmParameters_Click", null, EventArgs.Empty);
			});
			Tick(screen);
			Assert.Equal(2400, c_test.floatMaxForce, 0);
			Close(screen);
		}

		[Fact]
		public void TheEmergencyStopIsShownInFrontAndStopsTheOutput()
		{
			// These lines differ from Unit2 only in the last line, which the screen reports as an
			// emergency stop.
			form_testscreen screen = Open("0 0 0 0.8 0 0 5 | 1 1 0 1");
			screen.Show();
			TestData.Field<System.Windows.Forms.Timer>(screen, "timer1").Stop();
			screen.intProcessStep = 1;
			Tick(screen);
			Application.DoEvents();
			Label warning = TestData.Field<Label>(screen, "lblWarning");
			Assert.True(warning.Visible);
			Assert.Equal("Emergency stop active.", warning.Text);
			// A lower child index is nearer the front in Windows Forms, so the warning is drawn
			// over the comment label.
			Assert.True(screen.Controls.GetChildIndex(warning) < screen.Controls.GetChildIndex(TestData.Field<Label>(screen, "lblComment")));
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			Close(screen);
		}

		[Fact]
		public void StartingOverDuringTheRampStopsTheOutputAndLeavesTheSpaceBarToTheScreen()
		{
			form_testscreen screen = Open(Line(0, 0));
			screen.Show();
			screen.intProcessStep = 3;
			Set(screen, "blnHydraulicForceUp", true);
			Set(screen, "tSpan", TimeSpan.FromSeconds(6));
			// Ramp at 6 s, 4 V, so that starting over has an output to stop.
			TestData.Call(screen, "SwitchPullUp");
			TestData.Call(screen, "RegelingHydrauliek");
			Assert.Equal(4.0, StandInDevice.LastWritten["Dev1/ao0"], 3);
			Button startOver = TestData.Field<Button>(screen, "btnStartOverTest");
			startOver.Focus();
			Assert.True(startOver.Focused);
			// The click takes focus away from the button, so a later space goes to the screen's
			// KeyDown instead of clicking the button again.
			startOver.PerformClick();
			Assert.False(startOver.Focused);
			Assert.Equal(2, screen.intProcessStep);
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/ao0"]);
			Assert.Equal(0, StandInDevice.LastWritten["Dev1/port1/line3"]);
			Close(screen);
		}

		[Fact]
		public void EachTestScreenStartsTheInputFileAfresh()
		{
			form_testscreen screen = Open(Line(0, 0));
			// The wait lets the first screen's device clock pass one second; the second screen's
			// clock reads 0-1 s only if its file started over.
			Thread.Sleep(1500);
			Close(screen);
			screen = Open(Line(0, 0));
			Assert.InRange(StandInDevice.Seconds, 0, 1);
			Close(screen);
		}
	}
}
