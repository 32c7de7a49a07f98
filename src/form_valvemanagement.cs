/*
 * Edits the attributes of the valve chosen in form_valves. On construction it fills the controls
 * with defaults and then with the saved rows of t_join_valve_valveattribute, converting pressures
 * from bar and distances from mm into the display units. Attribute ids map to controls through
 * Attribute: ids below 20 go to the boxes va2<id>, and ids 20–44 go to the names in strAttributes.
 * Saving checks every numeric box, saves the valve name, replaces all of the valve's attribute
 * rows with ids 1–44 read back through AttributeValue, and then returns to form_valves. The
 * tolerance boxes follow the chosen norm and the expected set pressure.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AlvaTor
{
    public partial class form_valvemanagement : BaseForm
    {
        #region Windows Form Designer generated code

        public form_valvemanagement(bool copyExistingValve)
            : base()
        {
            // Create Form
            this.InitializeComponent();
			// The flag is stored before InitSettings runs, but it is only read in btnSave_Click,
			// where it decides whether the existing valve id is passed on.
			blnCopyExistingValve = copyExistingValve;
			// When construction is restricted, InitSettings is skipped. The form keeps only what
			// InitializeComponent set up: no loaded values, no unit labels and none of the click,
			// change or key handlers attached below.
			if (!c_general.blnRestrictConstruction)
            {
                this.InitSettings();
            }
        }

        #region Component Designer

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label va110;
        private System.Windows.Forms.Label va19;
        private System.Windows.Forms.Label va18;
        private System.Windows.Forms.Label va17;
        private System.Windows.Forms.Label va16;
        private System.Windows.Forms.Label va15;
        private System.Windows.Forms.Label va14;
        private System.Windows.Forms.Label va13;
        private System.Windows.Forms.Label va12;
        private System.Windows.Forms.Label va11;
        private System.Windows.Forms.Label va114;
        private System.Windows.Forms.Label va113;
        private System.Windows.Forms.Label va112;
        private System.Windows.Forms.Label va111;
        internal System.Windows.Forms.TextBox va21;
        private System.Windows.Forms.TextBox va22;
        private System.Windows.Forms.TextBox va24;
        private System.Windows.Forms.TextBox va23;
        private System.Windows.Forms.TextBox va28;
        private System.Windows.Forms.TextBox va27;
        private System.Windows.Forms.TextBox va26;
        private System.Windows.Forms.TextBox va25;
        private System.Windows.Forms.TextBox va214;
        private System.Windows.Forms.TextBox va213;
        private System.Windows.Forms.TextBox va212;
        private System.Windows.Forms.TextBox va211;
        private System.Windows.Forms.TextBox va210;
        private System.Windows.Forms.TextBox va29;
        private System.Data.OleDb.OleDbConnection sqlConn;
        private System.Windows.Forms.ComboBox comboBoxAttributes;
        private System.Windows.Forms.ListBox listBoxValves;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCalculation2;
        private System.Windows.Forms.Button btnCalculation1;
        private System.Data.OleDb.OleDbConnection sqlConn2;
        private System.Windows.Forms.Label lblBalk2;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        internal System.Windows.Forms.Panel panelButtonBack;
        private System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.TextBox p_expectedsetpressure;
        private System.Windows.Forms.Label lblCalculation1;
        private System.Windows.Forms.Label lblCalculation2;
        internal System.Windows.Forms.TextBox p_backpressure;
        private System.Windows.Forms.ComboBox b_readprocesspressure;
        private System.Windows.Forms.TextBox n_notes;
        private System.Windows.Forms.Label lblRemarksComment;
        internal System.Windows.Forms.TextBox a_maxlift;
        private System.Windows.Forms.Label ta_maxliftTitle;
        private System.Windows.Forms.Label ta_outseatdiameterTitle;
        private System.Windows.Forms.Label ta_innerseatdiameterTitle;
        private System.Windows.Forms.Label tp_backpressureTitle;
        private System.Windows.Forms.Label tp_expectedsetpressureTitle;
        private System.Windows.Forms.Label tb_readprocesspressureTitle;
        internal System.Windows.Forms.TextBox o_functionalseatarea;
        private System.Windows.Forms.Label tn_notesTitle;
        private System.Windows.Forms.Label to_functionalseatareaTitle;
        private System.Windows.Forms.Label lblInvisible4;
        private System.Windows.Forms.Label lblInvisible5;
        internal System.Windows.Forms.TextBox h_forceoverload;
        private System.Windows.Forms.Label tt_timetotestpressure;
        private System.Windows.Forms.TextBox t_timetotestpressure;
        private System.Windows.Forms.Label th_forceoverload;
        private System.Windows.Forms.Label lblInvisible8;
        private System.Windows.Forms.Label lblInvisible7;
        private System.Windows.Forms.Label lblInvisible6;
        private System.Windows.Forms.Label lblInvisible3;
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabPagePreVenTest;
        internal System.Windows.Forms.TabPage tabPageValve;
        private System.Windows.Forms.TextBox p_processpressure1;
        private System.Windows.Forms.Label tp_processpressure1Title;
		private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label a_innerseatdiameter;
        private System.Windows.Forms.Label a_outseatdiameter;
        private System.Windows.Forms.Label lblValveName;
        private System.Windows.Forms.Label lblValveNameTitle;
        internal System.Windows.Forms.Panel pnlAutomaticTest;
        private System.Windows.Forms.Label lblBg;
        private System.Windows.Forms.Label lblBg2;
        private System.Windows.Forms.Label lblBg3;
        private System.Windows.Forms.Label lblBg4;
        private System.Windows.Forms.Label lblBg5;
        private System.Windows.Forms.Label lblBg6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnCalculation3;
        private System.Windows.Forms.CheckBox b_fsatests;
        private System.Windows.Forms.Label lblInvisible10;
        private System.Windows.Forms.Label lblInvisible9;
        private System.Windows.Forms.Button btnBrowseImage;
        private System.Windows.Forms.Label lblInvisible11;
        private System.Windows.Forms.Label lblInvisible14;
        private System.Windows.Forms.Label lblInvisible12;
        private System.Windows.Forms.Button btnResetImage;
        private System.Windows.Forms.Label i_valveimage1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnSeatDimensions;
        private System.Windows.Forms.CheckBox b_automatictest;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPressureUnit3;
        private System.Windows.Forms.Label lblPressureUnit2;
        private System.Windows.Forms.Label lblPressureUnit1;
        private System.Windows.Forms.Label lblDistanceUnit2;
        private System.Windows.Forms.Label lblDistanceUnit1;
        private System.Windows.Forms.Label lblDistanceUnit3;
        private System.Windows.Forms.Label lblAreaUnit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox p_manualtestinterval;
        private System.Windows.Forms.Label lblPressureUnit4;
        private System.Windows.Forms.Label lblInvisible15;
        private System.ComponentModel.IContainer components;
        private bool blnListBoxValvesSelectable;
        private int intSaveType;
        private string _strNewValveId;
        /// <summary>
        /// This is the standard orifice last picked from the menu. SetOrifice sets it back to null
        /// when the orifice is cleared or when a seat area is calculated with the calculator.
        /// </summary>
        private StandardOrifice orifice;
        private bool blnUpdatingCheckedProperty;
        private System.Windows.Forms.ComboBox s_processsensor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbTestMediumLiquid;
        private System.Windows.Forms.RadioButton rbTestMediumGas;
        private System.Windows.Forms.Button btnSeatFromOrifice;
        private System.Windows.Forms.Label tn_orifice;
        private System.Windows.Forms.Label n_orifice;
        private System.Windows.Forms.Button btnClearOrifice;
        /// <summary>
        /// This list is filled in InitSettings in the same order as the orifice context menu, one
        /// entry per letter.
        /// </summary>
        private ArrayList StandardOrifices;
        private System.Windows.Forms.GroupBox gpSeatAreaCalculationMethods;
        private System.Windows.Forms.CheckBox cbUseAutoPopCheck;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSeatDimensionsVentil;
        internal System.Windows.Forms.TextBox o_functionalseatareaHidden;
        private System.Windows.Forms.GroupBox gbAutoLiftCheck;
        internal System.Windows.Forms.TextBox h_allowabledeviationabovesetpressure;
        internal System.Windows.Forms.TextBox h_allowabledeviationbelowsetpressure;
        private System.Windows.Forms.Label lblAllowableDeviationBelow;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbToleranceNorm;
        private System.Windows.Forms.Label label11;
        private SaveFileDialog saveFileDialogExportFile;
        private TextBox va219;
        private TextBox va218;
        private TextBox va217;
        private Label va115;
        private TextBox va216;
        private TextBox va215;
        private Label va118;
        private Label va117;
        private Label va116;
        private Label va119;
        private Button btnSeatDimensionsEVT;
        private Label lblEVTDatabaseTitle;
        private Label lblVentilDatabaseTitle;
        private Label lblStandardOrificeTitle;
        private Label lblUserDefinedDatabaseTitle;
        private Label lblCalculation3;
        private Label _ColdTestWarning;
        private Label _PressOkToProceedCancelToEdit;
        private Label lblToleranceNormTitle;

        #endregion

        /// <summary>
        /// Standard WinForms disposal: the designer's component container is disposed only on an
        /// explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        private bool blnCheckBoxesReadOnly = true;
        private bool blnCheckBoxesReadOnly2 = true;
		/// <summary>
		/// When true, saving creates a new valve row from the current values instead of overwriting
		/// the valve that was opened.
		/// </summary>
		private bool blnCopyExistingValve;

		/// <summary>
		/// Entry k names the control for attribute id k + 20, covering ids 20 to 44. For example,
		/// id 27 is p_expectedsetpressure and id 44 is cbToleranceNorm. The null entries (ids 38,
		/// 42 and 43) have no control and are produced only in AttributeValue.
		/// </summary>
		static readonly string[] strAttributes = { "h_allowabledeviationbelowsetpressure", "h_allowabledeviationabovesetpressure", "cbUseAutoPopCheck",
			"p_processpressure1", "t_timetotestpressure", "h_forceoverload", "p_backpressure", "p_expectedsetpressure", "b_readprocesspressure",
			"o_functionalseatarea", "a_innerseatdiameter", "a_outseatdiameter", "n_notes", "a_maxlift", "b_fsatests", "i_valveimage1",
			"b_automatictest", "p_manualtestinterval", null, "n_orifice", "rbTestMediumLiquid", "s_processsensor", null, null, "cbToleranceNorm" };

		/// <summary>
		/// Shows the chosen valve (form_valves) with its attributes; a new valve shows the defaults.
		/// </summary>
		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			// Texts are looked up under the form name for the form itself and under
			// "formName.containerName" for each listed container.
			foreach (Control ctl in new Control[] { this, tabPageValve, tabPagePreVenTest, gpSeatAreaCalculationMethods, gbAutoLiftCheck, pnlAutomaticTest, panel1, panelButtonBack })
				c_language.SetLanguageTexts(ctl == this ? Name : Name + "." + ctl.Name, ctl);
			cbToleranceNorm.Items.Clear();
			cbToleranceNorm.Items.AddRange(new object[] { c_general.strNorm0, c_general.strNorm1, c_general.strNorm2, c_general.strNorm99 });
			lblValveName.Text = form_valves.strValveName;
			// Unit labels show the registry units in brackets, for example "[psi]". The numbers in
			// the boxes are converted to the same units by ToUnit.
			lblPressureUnit1.Text = lblPressureUnit2.Text = lblPressureUnit3.Text = lblPressureUnit4.Text = "[" + c_registry.unitPressure + "]";
			lblDistanceUnit1.Text = lblDistanceUnit2.Text = lblDistanceUnit3.Text = "[" + c_registry.unitDistance + "]";
			// Only rows 9, 10 and 11 of column 0 of the sensor table are offered. The value saved
			// for s_processsensor comes from the combo's Tag array, not from these texts.
			for (int i = 9; i < 12; i++)
				s_processsensor.Items.Add(c_registry.arraySensors.GetValue(i, 0));
			// Defaults go in first: read-process-pressure 0, sensor 9 and tolerance norm 99 (user
			// defined). Any matching row read from the database below overwrites them.
			ShowAttribute(28, "0");
			ShowAttribute(41, "9");
			ShowAttribute(44, "99");
			// An empty valve id means a new valve, so only the defaults above are shown.
			if (form_valves.strValveId != "")
			{
				OleDbDataReader rdr = c_helpers.RetrieveDataReader("select t_valveattribute_id, value from t_join_valve_valveattribute where t_valve_id = ?", form_valves.strValveId);
				// Each row gives an attribute id and its stored text. Ids of 45 and above are
				// ignored by ShowAttribute.
				while (rdr.Read())
					ShowAttribute(Convert.ToInt32(rdr[0]), rdr[1].ToString());
				rdr.Close();
			}
			// Called once by hand because the change handlers are only attached further down. This
			// applies the loaded norm, and for any norm other than 99 it overwrites the loaded
			// deviation values.
			UpdateTolerance(null, null);

			string[] letters = "D E F G H J K L M N P Q R T".Split(' ');
			// The areas are in inch² and pair up by position with the letters above, so both
			// arrays must stay the same length and order.
			float[] areas = { 0.110f, 0.196f, 0.307f, 0.503f, 0.785f, 1.287f, 1.838f, 2.853f, 3.6f, 4.34f, 6.38f, 11.05f, 16f, 26f };
			StandardOrifices = new ArrayList();
			ContextMenuStrip menu = new ContextMenuStrip();
			for (int i = 0; i < letters.Length; i++)
			{
				StandardOrifice standard = new StandardOrifice(letters[i], areas[i]);
				StandardOrifices.Add(standard);
				// The standard variable is declared inside the loop, so each menu item's lambda
				// captures its own orifice rather than the last one.
				menu.Items.Add(standard.Name + "   " + standard.Area + " inch²", null, (s, e) => SetOrifice(standard));
			}
			// The menu is shown just below the button's bottom edge.
			btnSeatFromOrifice.Click += (s, e) => menu.Show(btnSeatFromOrifice, 0, btnSeatFromOrifice.Height);
			btnClearOrifice.Click += (s, e) => SetOrifice(null);
			// Both buttons share one handler. Their Tag (1 or 2) tells the calculator which method
			// to use.
			btnCalculation1.Click += new EventHandler(btnSeatDimensions_Click);
			btnSeatDimensions.Click += new EventHandler(btnSeatDimensions_Click);
			btnBrowseImage.Click += new EventHandler(btnBrowseImage_Click);
			btnResetImage.Click += (s, e) => i_valveimage1.Text = "";
			cbToleranceNorm.SelectedIndexChanged += new EventHandler(UpdateTolerance);
			p_expectedsetpressure.TextChanged += new EventHandler(UpdateTolerance);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnBack.Click += (s, e) => Back();
			// Escape leaves without saving, and F12 saves exactly as the Save button does.
			KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Back(); else if (e.KeyCode == Keys.F12) btnSave_Click(null, null); };
		}

		/// <summary>The control of attribute id (1-19 the boxes va21-va219); null for the computed ones.</summary>
		private Control Attribute(int id)
		{
			// For example, id 5 gives "va25" and id 30 gives strAttributes[10], which is
			// "a_innerseatdiameter". A null name returns null without a search.
			string strName = id < 20 ? "va2" + id : strAttributes[id - 20];
			return strName == null ? null : c_general.FindControl(strName, this);
		}

		/// <summary>Pressures (p_) are kept in bar and distances (a_) in mm, and shown in the display units.</summary>
		private static string ToUnit(string strName, string strValue, bool blnShow)
		{
			// Values that are not numeric, and names not starting with 'p' or 'a', pass through
			// unchanged. This covers the va2x boxes, whose second character is not '_'.
			if (!IsNumber(strName, strValue) || (strName[0] != 'p' && strName[0] != 'a'))
				return strValue;
			float value = Number(strValue);
			string strUnit = strName[0] == 'p' ? c_registry.unitPressure : c_registry.unitDistance;
			// With blnShow the stored bar or mm value is turned into the display unit. Without it
			// the typed value is turned back into bar or mm for storage.
			if (strName[0] == 'p')
				value = blnShow ? c_general.ConvertFromBar(strUnit, value) : c_general.ConvertToBar(strUnit, value);
			else
				value = blnShow ? c_general.ConvertFromMm(strUnit, value) : c_general.ConvertToMm(strUnit, value);
			// The result is formatted by float.ToString with the current culture.
			return value.ToString();
		}

		/// <summary>Boxes named p_, a_, o_, h_ and t_ hold numbers; a comma counts as the decimal point.</summary>
		private static bool IsNumber(string strName, string strValue)
		{
			// A name counts as numeric only when its second character is '_' and its first is one
			// of p, a, o, h or t. Every other name is accepted unchecked. For example, "1,5" in
			// p_backpressure is tested as "1.5".
			return strName[1] != '_' || "paoht".IndexOf(strName[0]) < 0 || c_general.IsNumberValue(strValue.Replace(",", "."));
		}

		private static float Number(string strValue)
		{
			return Convert.ToSingle(strValue.Replace(",", "."));
		}

		private void ShowAttribute(int id, string strValue)
		{
			// Ids of 45 and above have no control. Ids whose strAttributes entry is null also give
			// null, so those values are dropped.
			Control ctl = id < 45 ? Attribute(id) : null;
			if (ctl is ComboBox)
				(ctl as ComboBox).SelectedIndex = Array.IndexOf((int[])ctl.Tag, Convert.ToInt32(strValue));
			else if (ctl is CheckBox)
				(ctl as CheckBox).Checked = strValue == "1";
			else if (ctl is RadioButton)
				(strValue == "2" ? rbTestMediumLiquid : rbTestMediumGas).Checked = true;
			else if (ctl != null)
				ctl.Text = ToUnit(ctl.Name, strValue, true);
		}

		/// <summary>The text of attribute id as c_valve reads it.</summary>
		private string AttributeValue(int id)
		{
			// The set pressure is parsed and converted to bar on every call, whatever the id.
			// btnSave_Click runs its number check before calling this.
			float setPressure = Convert.ToSingle(ToUnit(p_expectedsetpressure.Name, p_expectedsetpressure.Text, false));
			// Id 38 always takes the current registry location, not anything typed into the form.
			if (id == 38)
				return c_registry.strLocation;
			// Ids 42 and 43 are the minimum and maximum set pressure, derived from the bar set
			// pressure and the deviation boxes. The deviation text is used as typed, without unit
			// conversion.
			if (id == 42)
				return c_valve.CalculateMinSetPressure(setPressure, Number(h_allowabledeviationbelowsetpressure.Text)).ToString();
			if (id == 43)
				return c_valve.CalculateMaxSetPressure(setPressure, Number(h_allowabledeviationabovesetpressure.Text)).ToString();
			Control ctl = Attribute(id);
			if (ctl is ComboBox)
				return ((int[])ctl.Tag)[Math.Max(0, (ctl as ComboBox).SelectedIndex)].ToString();
			if (ctl is CheckBox)
				return (ctl as CheckBox).Checked ? "1" : "0";
			if (ctl is RadioButton)
				return (ctl as RadioButton).Checked ? "2" : "1";
			// Ids 24 (time to test pressure) and 25 (force overload) are stored as integers.
			// Convert.ToInt32 rounds, so "2,6" is stored as "3".
			if (id == 24 || id == 25)
				return Convert.ToInt32(Number(ctl.Text)).ToString();
			return ToUnit(ctl.Name, ctl.Text, false);
		}

		/// <summary>
		/// The norms give the allowed deviation from the set pressure in psi (c_valve); a user-defined
		/// norm (99) takes the deviations typed in.
		/// </summary>
		private void UpdateTolerance(object sender, EventArgs e)
		{
			// The selected index is turned into the norm number through the combo's Tag. With no
			// selection, the first Tag value is used.
			int intNorm = ((int[])cbToleranceNorm.Tag)[Math.Max(0, cbToleranceNorm.SelectedIndex)];
			// The deviation boxes can be typed into only under norm 99.
			h_allowabledeviationabovesetpressure.ReadOnly = h_allowabledeviationbelowsetpressure.ReadOnly = intNorm != 99;
			// For a fixed norm, the set pressure is converted from the display unit to bar and
			// then to psi. Both boxes get the same deviation, formatted with up to three decimals.
			// If the set pressure is not numeric, the boxes keep their old text.
			if (intNorm != 99 && IsNumber(p_expectedsetpressure.Name, p_expectedsetpressure.Text))
				h_allowabledeviationabovesetpressure.Text = h_allowabledeviationbelowsetpressure.Text = c_valve.CalculateAllowedDeviation(
					c_general.ConvertFromBar("psi", c_general.ConvertToBar(c_registry.unitPressure, Number(p_expectedsetpressure.Text))), intNorm).ToString("0.###");
		}

		private void SetOrifice(StandardOrifice standard)
		{
			orifice = standard;
			// Clearing empties the orifice label but leaves the functional seat area as it is.
			n_orifice.Text = standard == null ? "" : standard.Name;
			if (standard != null)
				o_functionalseatarea.Text = (standard.Area * 645.16f).ToString("0.##");
		}

		/// <summary>The seat area from the seat diameter (Tag 1) or from the inner and outer seat diameter (Tag 2).</summary>
		private void btnSeatDimensions_Click(object sender, EventArgs e)
		{
			form_seatareacalculator calculator = new form_seatareacalculator();
			// The sender's Tag must hold a boxed int, or this cast throws.
			calculator.intCalculationType = (int)((Control)sender).Tag;
			calculator.strInitInnerDiameter = a_innerseatdiameter.Text;
			calculator.strInitOuterDiameter = a_outseatdiameter.Text;
			if (calculator.ShowDialog() != DialogResult.OK)
				return;
			// A calculated area replaces any chosen standard orifice, so the orifice label is
			// cleared first.
			SetOrifice(null);
			o_functionalseatarea.Text = calculator.floatFunctionalSeatArea.ToString("0.##");
			// Only the inner/outer method (type 2) copies its diameters back into the form. Type 1
			// leaves them untouched.
			if (calculator.intCalculationType == 2)
			{
				a_innerseatdiameter.Text = calculator.txtInnerDiameter.Text;
				a_outseatdiameter.Text = calculator.txtOuterDiameter.Text;
			}
		}

		private void btnBrowseImage_Click(object sender, EventArgs e)
		{
			// Only the chosen file path is kept, in i_valveimage1, and it is saved as a plain text
			// attribute.
			OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.bmp;*.gif;*.png" };
			if (dialog.ShowDialog() == DialogResult.OK)
				i_valveimage1.Text = dialog.FileName;
		}

		/// <summary>
		/// Saves the valve under its name in the chosen plant (a copy as a new valve), and its
		/// attributes 1-44 as rows of t_join_valve_valveattribute.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Nothing is written until every attribute control holds valid input. The first bad
			// one is focused on the PreVenTest tab and the save stops there.
			for (int i = 1; i < 45; i++)
			{
				Control ctl = Attribute(i);
				if (ctl != null && !IsNumber(ctl.Name, ctl.Text))
				{
					tabControl1.SelectedTab = tabPagePreVenTest;
					ctl.Focus();
					// The message caption comes from the control's title label, found as "t" +
					// name or "t" + name + "Title". For example, p_backpressure finds
					// tp_backpressureTitle. If neither label exists, the control's own text is
					// used.
					MessageBox.Show(lblInvisible3.Text, (c_general.FindControl("t" + ctl.Name, this) ?? c_general.FindControl("t" + ctl.Name + "Title", this) ?? ctl).Text);
					return;
				}
			}
			// When copying, an empty id is passed instead of the current one. The returned id
			// replaces form_valves.strValveId, so the attribute rows below go to the saved valve.
			form_valves.strValveId = form_clients.SaveName("t_valve", blnCopyExistingValve ? "" : form_valves.strValveId, form_valves.strValveName, "t_location_id", form_valves.strLocationId);
			// All old rows for the valve are deleted first. The loop then inserts exactly one row
			// for each id from 1 to 44, so no duplicates build up on repeated saves.
			c_helpers.RetrieveDataReader("delete from t_join_valve_valveattribute where t_valve_id = ?", form_valves.strValveId).Close();
			for (int i = 1; i < 45; i++)
				c_helpers.RetrieveDataReader("insert into t_join_valve_valveattribute (t_valve_id, t_valveattribute_id, value) values (?, ?, ?)", form_valves.strValveId, i, AttributeValue(i)).Close();
			Back();
		}

		private void Back()
		{
			// A new form_valves is opened in the same MDI parent before this form closes.
			new form_valves { MdiParent = MdiParent }.Show();
			Close();
		}

		private void btn_Enter2(object sender, EventArgs e)
		{
			// Passes 2 on to c_general.btnEnter together with the button that raised the event.
			c_general.btnEnter(sender, 2);
		}

		private void btn_Leave(object sender, EventArgs e)
		{
			c_general.btnLeave(sender);
		}

		private void btn_MouseEnter(object sender, EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		/// <summary>
		/// Highlights the text box that has focus. txt_Leave sets it back to white.
		/// </summary>
		private void txt_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).BackColor = System.Drawing.Color.PaleTurquoise;
		}

		private void txt_Leave(object sender, EventArgs e)
		{
			((TextBox)sender).BackColor = System.Drawing.Color.White;
		}
	}

	/// <summary>A standard orifice letter and its effective area in inch² (API 526).</summary>
	public class StandardOrifice
	{
		/// <summary>
		/// The orifice letter. It is shown in the menu and in n_orifice.
		/// </summary>
		public string Name;
		public float Area;

		/// <summary>
		/// Holds the letter and its area in inch². SetOrifice converts the area to mm² when it
		/// fills the seat area box.
		/// </summary>
		public StandardOrifice(string strName, float floatArea)
		{
			Name = strName;
			Area = floatArea;
		}
	}
}
