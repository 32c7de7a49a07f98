/*
 * Covers customer, plant and valve data: adding and renaming customers, adding plants under the
 * chosen customer, and ignoring empty names. It also tests the valve editor's new, modify and copy
 * paths, clearing selections on a customer change, tolerance bands and the seat area calculator.
 * Buttons are pressed by invoking their OnClick, so Click handlers run on forms that are never
 * shown. The internal c_valve type is reached by name and reloaded from the database for each
 * property read, so asserts see what was saved, not what the editor holds.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AlvaTor;
using Xunit;

namespace TestBench.Tests
{
	public class ValveDataTests
	{
		/// <summary>
		/// OnClick raises the Click event directly.
		/// </summary>
		static void Click(Control button)
		{
			TestData.Call(button, "OnClick", EventArgs.Empty);
		}

		/// <summary>
		/// The type is resolved once and shared by Valve and the static calls in
		/// ToleranceBandsFollowTheNorm.
		/// </summary>
		static readonly Type ValveType = typeof(form_valves).Assembly.GetType("AlvaTor.c_valve");

		/// <summary>c_valve is internal: its loading constructor and properties through reflection.</summary>
		static object Valve(string strId, string strProperty)
		{
			// Builds a new instance per call with the loading constructor, so nothing is cached
			// between reads.
			return ValveType.GetProperty(strProperty).GetValue(Activator.CreateInstance(ValveType, strId));
		}

		static T Open<T>() where T : Form
		{
			// Takes the last form of that type listed, which is expected to be the one the
			// preceding click opened.
			return Application.OpenForms.OfType<T>().Last();
		}

		[Fact]
		public void CustomerIsAddedAndRenamed()
		{
			TestData.NewFolder();
			using (form_clients clients = new form_clients())
			{
				TestData.Field<TextBox>(clients, "txtName").Text = "Acme";
				// A second save on the same form updates the saved client instead of adding one,
				// leaving a single row named Acme Ltd.
				Click(TestData.Field<Button>(clients, "btnSave"));
				TestData.Field<TextBox>(clients, "txtName").Text = "Acme Ltd";
				Click(TestData.Field<Button>(clients, "btnSave"));
			}
			Assert.Equal(1L, TestData.Sql("qualara_2.mdb", "select count(*) from t_client"));
			Assert.Equal("Acme Ltd", TestData.Sql("qualara_2.mdb", "select name from t_client"));
		}

		[Fact]
		public void PlantIsAddedForTheChosenCustomer()
		{
			TestData.NewFolder();
			TestData.Sql("qualara_2.mdb", "insert into t_client (id, name) values (1, 'A'), (2, 'B')");
			using (form_locations locations = new form_locations())
			{
				// Index 1 is client B, whose id is 2.
				TestData.Field<ComboBox>(locations, "cbClient").SelectedIndex = 1;
				TestData.Field<TextBox>(locations, "txtName").Text = "Plant B1";
				Click(TestData.Field<Button>(locations, "btnSave"));
			}
			Assert.Equal(2L, TestData.Sql("qualara_2.mdb", "select t_client_id from t_location where name = 'Plant B1'"));
		}

		[Fact]
		public void AnEmptyNameSavesNothing()
		{
			TestData.NewFolder();
			TestData.Sql("qualara_2.mdb", "insert into t_client (id, name) values (1, 'A')");
			using (form_clients clients = new form_clients())
			{
				// After New, a name made only of spaces saves no client, and the plant form saves
				// nothing with its name left empty.
				Click(TestData.Field<Button>(clients, "btnNew"));
				TestData.Field<TextBox>(clients, "txtName").Text = "  ";
				Click(TestData.Field<Button>(clients, "btnSave"));
			}
			using (form_locations locations = new form_locations())
				Click(TestData.Field<Button>(locations, "btnSave"));
			Assert.Equal(1L, TestData.Sql("qualara_2.mdb", "select count(*) from t_client"));
			Assert.Equal(0L, TestData.Sql("qualara_2.mdb", "select count(*) from t_location"));
		}

		/// <summary>After the start screen, which names the norms, through the valve screen: a new valve, the same valve modified, and a copy of it.</summary>
		[Fact]
		public void ValveIsAddedModifiedAndCopiedAndCValveLoadsIt()
		{
			TestData.NewFolder();
			new form_intro().Dispose();
			TestData.Sql("qualara_2.mdb", "insert into t_client (id, name) values (1, 'A'); insert into t_location (id, t_client_id, name) values (5, 1, 'P')");
			// The selected ids are static and carry across tests, so they are cleared before the
			// screen is built.
			form_valves.strClientId = form_valves.strLocationId = form_valves.strValveId = "";
			form_valves valves = new form_valves();
			TestData.Field<TextBox>(valves, "txtName").Text = "PSV-1";
			Click(TestData.Field<Button>(valves, "btnNew"));
			form_valvemanagement editor = Open<form_valvemanagement>();
			TestData.Field<TextBox>(editor, "va21").Text = "SN 1";
			TestData.Field<TextBox>(editor, "p_expectedsetpressure").Text = "12.5";
			TestData.Field<ComboBox>(editor, "cbToleranceNorm").SelectedIndex = 1;
			// A comma decimal, read back as 2.5.
			TestData.Field<TextBox>(editor, "a_maxlift").Text = "2,5";
			TestData.Field<CheckBox>(editor, "b_fsatests").Checked = true;
			TestData.Field<RadioButton>(editor, "rbTestMediumLiquid").Checked = true;
			TestData.Call(editor, "btnSave_Click", null, null);

			string strId = form_valves.strValveId;
			Assert.Equal("SN 1", Valve(strId, "SerialNumber"));
			Assert.Equal(12.5, Valve(strId, "ExpectedSetPressure"));
			Assert.Equal(2.5, Valve(strId, "MaxLift"));
			Assert.Equal(true, Valve(strId, "FsaTests"));
			Assert.Equal(true, Valve(strId, "AutomaticTest"));
			Assert.Equal(2, Valve(strId, "TestMedium"));
			Assert.Equal(1, Valve(strId, "Norm"));
			// 12.125 and 12.875 lie 0.375, which is 3% of 12.5, either side of the expected set
			// pressure.
			Assert.Equal(12.125f, (float)Valve(strId, "MinSetPressure"), 3);
			Assert.Equal(12.875f, (float)Valve(strId, "MaxSetPressure"), 3);
			Assert.Equal(15, Valve(strId, "TimeToTestPressure"));

			valves = Open<form_valves>();
			Assert.Equal("PSV-1", TestData.Field<TextBox>(valves, "txtName").Text);
			// Switching to psi changes only the editor's display: 12.5 × 14.5038 ≈ 181.3.
			c_registry.unitPressure = "psi";
			Click(TestData.Field<Button>(valves, "btnModify"));
			editor = Open<form_valvemanagement>();
			Assert.Equal(181.3, double.Parse(TestData.Field<TextBox>(editor, "p_expectedsetpressure").Text), 1);
			// 290.075 psi is stored as 20.0, the same conversion run back.
			TestData.Field<TextBox>(editor, "p_expectedsetpressure").Text = "290.075";
			TestData.Call(editor, "btnSave_Click", null, null);

			valves = Open<form_valves>();
			// The copy takes its name from the valve screen's name box.
			TestData.Field<TextBox>(valves, "txtName").Text = "PSV-2";
			Click(TestData.Field<Button>(valves, "btnCopy"));
			TestData.Call(Open<form_valvemanagement>(), "btnSave_Click", null, null);
			// The copy gets a new id and becomes the selected valve. It keeps the source's serial
			// and set pressure, and both valves sit under location 5.
			Assert.NotEqual(strId, form_valves.strValveId);
			Assert.Equal(20.0, (double)Valve(strId, "ExpectedSetPressure"), 3);
			Assert.Equal("SN 1", Valve(form_valves.strValveId, "SerialNumber"));
			Assert.Equal(20.0, (double)Valve(form_valves.strValveId, "ExpectedSetPressure"), 3);
			Assert.Equal("PSV-1,PSV-2", TestData.Sql("qualara_2.mdb", "select group_concat(name) from (select name from t_valve where t_location_id = 5 order by name)"));
			Open<form_valves>().Close();
		}

		[Fact]
		public void ACustomerWithoutPlantsLeavesNoPlantOrValveOfTheOther()
		{
			TestData.NewFolder();
			// Client A has plant 5 with valve 9, and client B has none.
			TestData.Sql("qualara_2.mdb", "insert into t_client (id, name) values (1, 'A'), (2, 'B'); insert into t_location (id, t_client_id, name) values (5, 1, 'P');"
				+ " insert into t_valve (id, t_location_id, name) values (9, 5, 'V')");
			form_valves.strClientId = form_valves.strLocationId = form_valves.strValveId = "";
			using (form_valves valves = new form_valves())
			{
				TestData.Field<ListBox>(valves, "listValves").SelectedIndex = 0;
				Assert.Equal("9", form_valves.strValveId);
				// Choosing B clears the plant and valve ids and empties the valve list.
				TestData.Field<ComboBox>(valves, "cbClient").SelectedIndex = 1;
				Assert.Equal(new[] { "2", "", "" }, new[] { form_valves.strClientId, form_valves.strLocationId, form_valves.strValveId });
				Assert.Equal(0, TestData.Field<ListBox>(valves, "listValves").Items.Count);
			}
			using (form_selectCLV select = new form_selectCLV())
			{
				// The same switch in the select screen, made after a plant of A was chosen, leaves
				// no valves of A listed.
				TestData.Field<ListBox>(select, "lbClients").SelectedIndex = 0;
				TestData.Field<ListBox>(select, "lbLocations").SelectedIndex = 0;
				TestData.Field<ListBox>(select, "lbClients").SelectedIndex = 1;
				Assert.Equal(0, TestData.Field<ListBox>(select, "lbValves").Items.Count);
			}
		}

		[Fact]
		public void ToleranceBandsFollowTheNorm()
		{
			// No data folder is needed: TestData.Call invokes these static methods with a null
			// instance. Norm 1 gives 4 at 50 and 3 at 100, norm 2 gives 3 at 300 and 2 at 500, and
			// norm 99 gives 3 at 20.
			Assert.Equal(4f, (float)TestData.Call(ValveType, "CalculateAllowedDeviation", 50f, 1), 3);
			Assert.Equal(3f, (float)TestData.Call(ValveType, "CalculateAllowedDeviation", 100f, 1), 3);
			Assert.Equal(3f, (float)TestData.Call(ValveType, "CalculateAllowedDeviation", 300f, 2), 3);
			Assert.Equal(2f, (float)TestData.Call(ValveType, "CalculateAllowedDeviation", 500f, 2), 3);
			Assert.Equal(3f, (float)TestData.Call(ValveType, "CalculateAllowedDeviation", 20f, 99), 3);
			// A pressure of 100 with a deviation of 3 gives a band from 97 to 103.
			Assert.Equal(97f, (float)TestData.Call(ValveType, "CalculateMinSetPressure", 100f, 3f), 3);
			Assert.Equal(103f, (float)TestData.Call(ValveType, "CalculateMaxSetPressure", 100f, 3f), 3);
		}

		[Fact]
		public void SeatAreaComesFromTheDiameterOrTheMeanOfInnerAndOuter()
		{
			TestData.NewFolder();
			// Type 2 uses the mean of inner and outer diameter: 15 mm, and π/4 × 15² = 176.715
			// mm².
			using (form_seatareacalculator calculator = new form_seatareacalculator { intCalculationType = 2 })
			{
				TestData.Field<TextBox>(calculator, "txtInnerDiameter").Text = "10";
				TestData.Field<TextBox>(calculator, "txtOuterDiameter").Text = "20";
				TestData.Call(calculator, "btnOK_Click", null, null);
				Assert.Equal(176.715f, calculator.floatFunctionalSeatArea, 2);
				// Type 1 uses one diameter. In inch, 1.0 inch = 25.4 mm, and π/4 × 25.4² = 506.707
				// mm².
				c_registry.unitDistance = "inch";
				calculator.intCalculationType = 1;
				TestData.Field<TextBox>(calculator, "txtDiameter").Text = "1,0";
				CultureInfo culture = CultureInfo.CurrentCulture;
				// Under de-DE "1,0" reads as 1.0; the old culture is put back in finally so later
				// tests keep theirs.
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				try { TestData.Call(calculator, "btnOK_Click", null, null); }
				finally { CultureInfo.CurrentCulture = culture; }
				Assert.Equal(506.707f, calculator.floatFunctionalSeatArea, 2);
				// An empty diameter keeps the dialog open.
				calculator.DialogResult = DialogResult.None;
				TestData.Field<TextBox>(calculator, "txtDiameter").Text = "";
				TestData.Call(calculator, "btnOK_Click", null, null);
				Assert.Equal(DialogResult.None, calculator.DialogResult);
			}
		}
	}
}
