using System.Reflection;
using System.Windows.Forms;

namespace AlvaTor
{
	public partial class form_valvemanagement
	{
		static T A<T>(Control parent, T control, string strName, string strText, int x, int y, int w, int h = 24) where T : Control
		{
			return form_clients.Add(parent, control, strName, strText, x, y, w, h);
		}

		/// <summary>Row k of a column of the test page: title, box and unit.</summary>
		static T Row<T>(Control parent, int k, int x, T box, string strName, Label title, string strTitleName, string strTitle) where T : Control
		{
			A(parent, title, strTitleName, strTitle, x, 16 + 36 * k, 200);
			return A(parent, box, strName, box is ComboBox ? "" : "0", x + 204, 16 + 36 * k, box is ComboBox ? 200 : 110);
		}

		static Label Unit(Control parent, int k, int x, string strName, string strText)
		{
			return A(parent, new Label(), strName, strText, x + 318, 16 + 36 * k, 80);
		}

		private void InitializeComponent()
		{
			lblTitle = form_clients.Screen(this, "form_valvemanagement", "Valve data");
			lblValveNameTitle = A(this, new Label(), "lblValveNameTitle", "Valve", 56, 80, 100);
			lblValveName = A(this, new Label(), "lblValveName", "-", 160, 80, 560);
			tabControl1 = A(this, new TabControl(), "tabControl1", "", 56, 112, 908, 500);
			tabPageValve = A(tabControl1, new TabPage(), "tabPageValve", "Valve", 0, 0, 900, 470);
			tabPagePreVenTest = A(tabControl1, new TabPage(), "tabPagePreVenTest", "Test parameters", 0, 0, 900, 470);
			tabPageValve.BackColor = tabPagePreVenTest.BackColor = System.Drawing.Color.WhiteSmoke;
			string[] titles = { "Serial number", "Job number", "Manufacturer", "Customer tag", "Unit location", "Type", "Size", "Service" };
			for (int i = 1; i < 20; i++)
			{
				int x = i < 11 ? 16 : 460, y = 16 + 36 * ((i - 1) % 10);
				GetType().GetField("va1" + i, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, A(tabPageValve, new Label(), "va1" + i, i < 9 ? titles[i - 1] : "Field " + i, x, y, 180));
				GetType().GetField("va2" + i, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, A(tabPageValve, new TextBox(), "va2" + i, "", x + 184, y, 240));
			}
			tn_notesTitle = A(tabPageValve, new Label(), "tn_notesTitle", "Notes", 460, 376, 180);
			n_notes = A(tabPageValve, new TextBox { Multiline = true }, "n_notes", "", 644, 376, 240, 80);
			label17 = A(tabPageValve, new Label(), "label17", "Valve image", 16, 376, 180);
			i_valveimage1 = A(tabPageValve, new Label { BorderStyle = BorderStyle.FixedSingle }, "i_valveimage1", "", 200, 376, 240);
			btnBrowseImage = A(tabPageValve, new Button(), "btnBrowseImage", "Browse", 200, 408, 112, 40);
			btnResetImage = A(tabPageValve, new Button(), "btnResetImage", "Reset", 328, 408, 112, 40);

			Control page = tabPagePreVenTest;
			p_expectedsetpressure = Row(page, 0, 16, new TextBox(), "p_expectedsetpressure", tp_expectedsetpressureTitle = new Label(), "tp_expectedsetpressureTitle", "Expected set pressure");
			lblPressureUnit1 = Unit(page, 0, 16, "lblPressureUnit1", "[bar]");
			cbToleranceNorm = Row(page, 1, 16, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cbToleranceNorm", lblToleranceNormTitle = new Label(), "lblToleranceNormTitle", "Tolerance norm");
			cbToleranceNorm.Items.AddRange(new object[] { "Please select a norm", "ASME Sec. VIII", "ASME Sec. I", "User defined" });
			cbToleranceNorm.Tag = new[] { 0, 1, 2, 99 };
			h_allowabledeviationbelowsetpressure = Row(page, 2, 16, new TextBox(), "h_allowabledeviationbelowsetpressure", lblAllowableDeviationBelow = new Label(), "lblAllowableDeviationBelow", "Allowable deviation below");
			label12 = Unit(page, 2, 16, "label12", "[%]");
			h_allowabledeviationabovesetpressure = Row(page, 3, 16, new TextBox(), "h_allowabledeviationabovesetpressure", label11 = new Label(), "label11", "Allowable deviation above");
			label7 = Unit(page, 3, 16, "label7", "[%]");
			p_backpressure = Row(page, 4, 16, new TextBox(), "p_backpressure", tp_backpressureTitle = new Label(), "tp_backpressureTitle", "Back pressure");
			lblPressureUnit2 = Unit(page, 4, 16, "lblPressureUnit2", "[bar]");
			b_readprocesspressure = Row(page, 5, 16, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "b_readprocesspressure", tb_readprocesspressureTitle = new Label(), "tb_readprocesspressureTitle", "Read process pressure");
			b_readprocesspressure.Items.AddRange(new object[] { "No", "Yes" });
			b_readprocesspressure.Tag = new[] { 0, 1 };
			s_processsensor = Row(page, 6, 16, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "s_processsensor", label5 = new Label(), "label5", "Process sensor");
			s_processsensor.Tag = new[] { 9, 10, 11 };
			p_processpressure1 = Row(page, 7, 16, new TextBox(), "p_processpressure1", tp_processpressure1Title = new Label(), "tp_processpressure1Title", "Process pressure");
			lblPressureUnit3 = Unit(page, 7, 16, "lblPressureUnit3", "[bar]");
			t_timetotestpressure = Row(page, 8, 16, new TextBox(), "t_timetotestpressure", tt_timetotestpressure = new Label(), "tt_timetotestpressure", "Time to test pressure");
			label4 = Unit(page, 8, 16, "label4", "[s]");
			h_forceoverload = Row(page, 9, 16, new TextBox(), "h_forceoverload", th_forceoverload = new Label(), "th_forceoverload", "Force overload");
			label9 = Unit(page, 9, 16, "label9", "[%]");
			panel1 = Row(page, 10, 16, new Panel(), "panel1", label16 = new Label(), "label16", "Test medium");
			panel1.Width = 200;
			rbTestMediumGas = A(panel1, new RadioButton { Checked = true }, "rbTestMediumGas", "Gas", 0, 0, 90);
			rbTestMediumLiquid = A(panel1, new RadioButton(), "rbTestMediumLiquid", "Liquid", 96, 0, 100);
			b_fsatests = A(page, new CheckBox(), "b_fsatests", "Functional seat area tests", 16, 412, 320);

			a_maxlift = Row(page, 0, 450, new TextBox(), "a_maxlift", ta_maxliftTitle = new Label(), "ta_maxliftTitle", "Maximum lift");
			lblDistanceUnit1 = Unit(page, 0, 450, "lblDistanceUnit1", "[mm]");
			o_functionalseatarea = Row(page, 1, 450, new TextBox(), "o_functionalseatarea", to_functionalseatareaTitle = new Label(), "to_functionalseatareaTitle", "Functional seat area");
			lblAreaUnit1 = Unit(page, 1, 450, "lblAreaUnit1", "[mm²]");
			a_innerseatdiameter = Row(page, 2, 450, new Label { BorderStyle = BorderStyle.FixedSingle }, "a_innerseatdiameter", ta_innerseatdiameterTitle = new Label(), "ta_innerseatdiameterTitle", "Inner seat diameter");
			lblDistanceUnit2 = Unit(page, 2, 450, "lblDistanceUnit2", "[mm]");
			a_outseatdiameter = Row(page, 3, 450, new Label { BorderStyle = BorderStyle.FixedSingle }, "a_outseatdiameter", ta_outseatdiameterTitle = new Label(), "ta_outseatdiameterTitle", "Outer seat diameter");
			lblDistanceUnit3 = Unit(page, 3, 450, "lblDistanceUnit3", "[mm]");
			n_orifice = Row(page, 4, 450, new Label { BorderStyle = BorderStyle.FixedSingle }, "n_orifice", tn_orifice = new Label(), "tn_orifice", "Orifice");
			n_orifice.Text = "";
			gpSeatAreaCalculationMethods = A(page, new GroupBox(), "gpSeatAreaCalculationMethods", "Functional seat area calculation", 450, 196, 420, 132);
			Control group = gpSeatAreaCalculationMethods;
			lblCalculation1 = A(group, new Label(), "lblCalculation1", "Functional seat diameter", 8, 28, 200);
			btnCalculation1 = A(group, new Button { Tag = 1 }, "btnCalculation1", "Calculate", 212, 20, 96, 32);
			lblUserDefinedDatabaseTitle = A(group, new Label(), "lblUserDefinedDatabaseTitle", "Inner and outer seat diameter", 8, 62, 200);
			btnSeatDimensions = A(group, new Button { Tag = 2 }, "btnSeatDimensions", "Calculate", 212, 54, 96, 32);
			lblStandardOrificeTitle = A(group, new Label(), "lblStandardOrificeTitle", "Standard orifice", 8, 96, 200);
			btnSeatFromOrifice = A(group, new Button(), "btnSeatFromOrifice", "Select", 212, 88, 96, 32);
			btnClearOrifice = A(group, new Button(), "btnClearOrifice", "Clear", 316, 88, 96, 32);
			gbAutoLiftCheck = A(page, new GroupBox(), "gbAutoLiftCheck", "Auto pop check", 450, 336, 420, 56);
			cbUseAutoPopCheck = A(gbAutoLiftCheck, new CheckBox(), "cbUseAutoPopCheck", "Use auto pop check", 8, 22, 300);
			pnlAutomaticTest = A(page, new Panel(), "pnlAutomaticTest", "", 450, 400, 420, 60);
			b_automatictest = A(pnlAutomaticTest, new CheckBox { Checked = true }, "b_automatictest", "Automatic test", 0, 0, 300);
			label1 = A(pnlAutomaticTest, new Label(), "label1", "Manual test pressure interval", 0, 30, 200);
			p_manualtestinterval = A(pnlAutomaticTest, new TextBox(), "p_manualtestinterval", "0.1", 204, 30, 110);
			lblPressureUnit4 = A(pnlAutomaticTest, new Label(), "lblPressureUnit4", "[bar]", 318, 30, 80);
			t_timetotestpressure.Text = "15";
			h_forceoverload.Text = "10";
			h_allowabledeviationbelowsetpressure.Text = h_allowabledeviationabovesetpressure.Text = "3";
			a_maxlift.Text = "1";

			panelButtonBack = A(this, new Panel(), "panelButtonBack", "", 56, 632, 400, 56);
			btnBack = A(panelButtonBack, new Button(), "btnBack", "Back [Esc]", 0, 0, 112, 48);
			btnSave = A(panelButtonBack, new Button(), "btnSave", "Save [F12]", 128, 0, 112, 48);
			lblInvisible3 = A(this, new Label { Visible = false }, "lblInvisible3", "Please enter a number", 480, 640, 200);
		}
	}
}
