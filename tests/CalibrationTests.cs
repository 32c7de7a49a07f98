/*
 * Drives the load cell calibration form through its private handlers and fields, with a fresh data
 * folder for each test, and checks both the form and the t_loadcell rows. The stored pairs hold a
 * measured value and a displayed value in kilograms, which the form shows and takes in newtons
 * unless the sensor's unit is changed. Modal message boxes are answered through Answering. The DAQ
 * reading is fed from a text file named by DAQ_INPUT_FILE.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvaTor;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace TestBench.Tests
{
	public class CalibrationTests
	{
		const string Db = "qualara_calibration.mdb";

		/// <summary>
		/// Reads a member of the form by its name, so renaming a control or field breaks these
		/// tests only at run time.
		/// </summary>
		static T F<T>(object form, string name) { return TestData.Field<T>(form, name); }

		/// <summary>
		/// Invokes a handler by name with a null sender and empty arguments, as a click would, so
		/// the form need not be shown.
		/// </summary>
		static void Click(object form, string handler) { TestData.Call(form, handler, null, EventArgs.Empty); }

		/// <summary>Runs the action, pressing the named buttons of the message boxes it shows.</summary>
		internal static void Answering(Action action, params string[] buttons)
		{
			// A Windows Forms timer ticks only while a message loop runs, so its handler runs
			// inside the modal loop of each message box the action opens. Every 50 ms it presses,
			// in each open box, the first button whose text is one of the given ones.
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
						box.Controls.OfType<Button>().First(b => buttons.Contains(b.Text)).PerformClick();
				};
				timer.Start();
				action();
			}
		}

		static form_calibration Open(int sensor)
		{
			form_calibration form = new form_calibration();
			// Each test reads the pairs right after this, so changing the selection itself must
			// load that sensor's pairs.
			F<ComboBox>(form, "cbxSensors").SelectedIndex = sensor;
			return form;
		}

		[Fact]
		public void ListsTheNamedLoadCellsAndShowsTheStoredPairsInNewtonsAndInTheGraph()
		{
			TestData.NewFolder();
			// Marks the third sensor with "-". It is left out of the list, so combo index 1 maps
			// to id 2 and combo index 2 to id 4.
			c_registry.arraySensors.SetValue("-", 2, 0);
			TestData.Sql(Db, "insert into t_loadcell values (2, 1.5, 10), (2, 4.5, 50), (4, 2.5, 20)");
			using (form_calibration form = Open(1))
			{
				Assert.Equal(new[] { "1 kN", "10 kN", "50 kN" }, F<ComboBox>(form, "cbxSensors").Items.Cast<object>().Select(o => o.ToString()));
				Assert.Equal(1.5.ToString("0.00"), F<TextBox>(form, "Measured1").Text);
				// 10 kg is shown in newtons: 10 × 9.80665 = 98.0665, printed as 98.07 with the
				// current culture's separator.
				Assert.Equal(98.07.ToString("0.00"), F<TextBox>(form, "Displayed1").Text);
				Assert.Equal("", F<TextBox>(form, "Measured3").Text);

				// Visible reads false while the form is hidden, and the graph needs a size before
				// it can be drawn.
				form.Show();
				F<Button>(form, "btnToggleCalbrationGraph").PerformClick();
				ScatterGraph graph = F<ScatterGraph>(form, "graphCalibration");
				Assert.True(graph.Visible);
				// The x axis reaches the largest measured value of the sensor, 4.5.
				Assert.Equal(4.5, graph.XAxes[0].Range.Maximum);
				using (Bitmap shot = new Bitmap(graph.Width, graph.Height))
				{
					graph.DrawToBitmap(shot, new Rectangle(Point.Empty, graph.Size));
					// Scans every pixel for the plot's line colour, showing that at least one pair
					// was drawn.
					Assert.Contains(Enumerable.Range(0, graph.Width * graph.Height), i => shot.GetPixel(i % graph.Width, i / graph.Width).ToArgb() == graph.Plots[0].LineColor.ToArgb());
				}
				// A sensor with fewer pairs leaves no row of the one before.
				F<ComboBox>(form, "cbxSensors").SelectedIndex = 2;
				Assert.Equal(2.5.ToString("0.00"), F<TextBox>(form, "Measured1").Text);
				Assert.Equal("", F<TextBox>(form, "Measured2").Text);
			}
		}

		[Fact]
		public void SpaceBarStepsReadTheDaqAndSaveSixPairsInKilograms()
		{
			TestData.NewFolder();
			string input = Path.Combine(TestData.Folder, "daq.txt");
			File.WriteAllText(input, "0 2.5\n");
			Environment.SetEnvironmentVariable("DAQ_INPUT_FILE", input);
			using (form_calibration form = Open(0))
			{
				// Space starts the six-step run. Each pass reads the DAQ, types 0, 200, … 1000 N
				// and moves on.
				TestData.Call(form, "form_calibratesensor_KeyDown", null, new KeyEventArgs(Keys.Space));
				for (int i = 1; i <= 6; i++)
				{
					Click(form, "timerGetMeasuredValue_Tick");
					F<TextBox>(form, "Displayed" + i).Text = (200 * (i - 1)).ToString();
					TestData.Call(form, "NextStep");
				}
				// After the sixth step the run wraps back to step 0, and the pairs are saved.
				Assert.Equal(0, F<int>(form, "Step"));
				Assert.Equal(1000.ToString("0.00"), F<TextBox>(form, "Displayed6").Text);
			}
			Environment.SetEnvironmentVariable("DAQ_INPUT_FILE", null);
			// Every saved pair keeps the 2.5 read from the file.
			Assert.Equal(6L, TestData.Sql(Db, "select count(*) from t_loadcell where loadcell_id = 1 and measured_Value = 2.5"));
			// 1000 N is stored as 1000 / 9.80665 = 101.97 kg.
			Assert.Equal(101.97, (double)TestData.Sql(Db, "select max(displayed_Value) from t_loadcell"), 2);
		}

		[Fact]
		public void DeleteSettingsClearsTheStoredPairsOfTheNamedSensors()
		{
			TestData.NewFolder();
			TestData.Sql(Db, "insert into t_loadcell values (1, 1, 1), (2, 1, 1), (7, 1, 1)");
			using (form_calibration form = Open(0))
			{
				// Yes answers the confirmation and OK the notice after it. Rows of ids 1 and 2 go,
				// and the row of id 7 stays.
				Answering(() => Click(form, "btnRemoveAllCalibrationSettings_Click"), "Yes", "OK");
				Assert.Equal("", F<TextBox>(form, "Measured1").Text);
			}
			Assert.Equal("7", TestData.Sql(Db, "select group_concat(loadcell_id) from t_loadcell").ToString());
		}

		[Fact]
		public void PairsAreEnteredAndShownInTheSensorUnit()
		{
			TestData.NewFolder();
			// Sets the first sensor's unit to lbf, so 10 kg is shown as 10 × 2.20462 = 22.05 lbf.
			c_registry.arraySensors.SetValue("lbf", 0, 3);
			TestData.Sql(Db, "insert into t_loadcell values (1, 1, 10)");
			using (form_calibration form = Open(0))
			{
				Assert.Equal(22.05.ToString("0.00"), F<TextBox>(form, "Displayed1").Text);
				// The first NextStep starts the run, and the second takes the typed 100 lbf as
				// pair one.
				TestData.Call(form, "NextStep");
				F<TextBox>(form, "Displayed1").Text = "100";
				TestData.Call(form, "NextStep");
				c_calibration.Setting setting = (c_calibration.Setting)F<c_sensor>(form, "CurrentSensor").Calibration.Settings[0];
				// 100 lbf is kept in the setting as 100 × 4.44822 = 444.82 N.
				Assert.Equal(444.82, (double)setting.DisplayedValue, 2);
			}
		}

		[Fact]
		public void AnEmptyOrNonNumericEntryKeepsTheStep()
		{
			TestData.NewFolder();
			using (form_calibration form = Open(0))
			{
				TestData.Call(form, "NextStep");
				F<TextBox>(form, "Measured1").Text = "1";
				F<TextBox>(form, "Displayed1").Text = "";
				// Each rejected entry shows one box, answered with OK. It leaves Step at 1 and
				// adds no setting.
				Answering(() => TestData.Call(form, "NextStep"), "OK");
				Assert.Equal(1, F<int>(form, "Step"));
				F<TextBox>(form, "Displayed1").Text = "1 kN";
				Answering(() => TestData.Call(form, "NextStep"), "OK");
				Assert.Equal(1, F<int>(form, "Step"));
				Assert.Empty(F<c_sensor>(form, "CurrentSensor").Calibration.Settings);
			}
		}
	}
}
