/*
 * Shows a search screen for tests recorded with a chosen loadcell serial number, where the test
 * date lies in a date range and at least one of three confirmed forces lies in a force range. The
 * constructor builds the controls, then InitSettings fills the serial list from c_registry, sets
 * the default dates and adds the force unit to the label. A Search click runs VerifyEnteredValues,
 * then a parameterized OleDb query that filters only by serial. Each row's forces are converted
 * from newton into the configured unit and filtered by dateAndForcesInRange before being listed.
 * Back opens the main menu under the same MDI parent and closes this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace AlvaTor

{
	/// <summary>
	/// Summary description for form_check_test_on_loadcell_data.
	/// </summary>
	public class form_check_test_on_loadcell_data : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblBalk2;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk3;
		private System.Windows.Forms.Label lblBalk4;
		internal System.Windows.Forms.Panel panelButtonBack;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Panel pnlStep1;
		private System.Windows.Forms.ListView lvStep1;
		private System.Windows.Forms.ComboBox cbLoadcellSerials;
		private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colLocation;
		private System.Windows.Forms.DateTimePicker dtDateFrom;
		private System.Windows.Forms.DateTimePicker dtDateTo;
		private System.Windows.Forms.ColumnHeader colCertDate;
		private System.Windows.Forms.TextBox tbForceFrom;
		private System.Windows.Forms.TextBox tbForceTo;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label lblSerialNumberTitle;
		private System.Windows.Forms.Label lblForceRange;
		private System.Windows.Forms.Label lblDateRange;
		private System.Windows.Forms.ColumnHeader colForce1;
		private System.Windows.Forms.ColumnHeader colForce2;
		private System.Windows.Forms.ColumnHeader colForce3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components=null;
        /// <summary>
        /// Construct form
        /// </summary>
        public form_check_test_on_loadcell_data() {
			InitializeComponent();
			// When c_general.blnRestrictConstruction is set, only the designer layout is built:
			// the serial list stays empty, the date pickers keep their defaults and no GUI or
			// language settings are applied.
			if (!c_general.blnRestrictConstruction)
			{
				InitSettings();
			}
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it can still be null here.
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_check_test_on_loadcell_data));
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.pnlStep1 = new System.Windows.Forms.Panel();
			this.lvStep1 = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colLocation = new System.Windows.Forms.ColumnHeader();
			this.colCertDate = new System.Windows.Forms.ColumnHeader();
			this.colForce1 = new System.Windows.Forms.ColumnHeader();
			this.colForce2 = new System.Windows.Forms.ColumnHeader();
			this.colForce3 = new System.Windows.Forms.ColumnHeader();
			this.cbLoadcellSerials = new System.Windows.Forms.ComboBox();
			this.dtDateFrom = new System.Windows.Forms.DateTimePicker();
			this.dtDateTo = new System.Windows.Forms.DateTimePicker();
			this.tbForceFrom = new System.Windows.Forms.TextBox();
			this.tbForceTo = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblDateRange = new System.Windows.Forms.Label();
			this.lblForceRange = new System.Windows.Forms.Label();
			this.lblSerialNumberTitle = new System.Windows.Forms.Label();
			this.panelButtonBack.SuspendLayout();
			this.pnlStep1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBalk3
			// 
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 19;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(48, 680);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(592, 32);
			this.lblTitle.TabIndex = 18;
			this.lblTitle.Text = "Test verification";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 20;
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 38;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 37;
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 1009;
			// 
			// btnBack
			// 
			this.btnBack.BackColor = System.Drawing.SystemColors.Control;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
			this.btnBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnBack.Location = new System.Drawing.Point(8, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.TabIndex = 1007;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnBack.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnBack.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnBack.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// pnlStep1
			// 
			this.pnlStep1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlStep1.Controls.Add(this.lvStep1);
			this.pnlStep1.Location = new System.Drawing.Point(80, 240);
			this.pnlStep1.Name = "pnlStep1";
			this.pnlStep1.Size = new System.Drawing.Size(880, 400);
			this.pnlStep1.TabIndex = 1010;
			// 
			// lvStep1
			// 
			this.lvStep1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colLocation,
            this.colCertDate,
            this.colForce1,
            this.colForce2,
            this.colForce3});
			this.lvStep1.Location = new System.Drawing.Point(8, 8);
			this.lvStep1.Name = "lvStep1";
			this.lvStep1.Size = new System.Drawing.Size(856, 440);
			this.lvStep1.TabIndex = 1011;
			this.lvStep1.View = System.Windows.Forms.View.Details;
			// 
			// colName
            // 
            this.colName.Text = "Valve Tag";
            this.colName.Width = 177;
            // 
            // colLocation
            // 
            this.colLocation.Text = "Location";
            this.colLocation.Width = 187;
			// 
			// colCertDate
			// 
			this.colCertDate.Text = "Date";
			this.colCertDate.Width = 153;
			// 
			// colForce1
			// 
			this.colForce1.Text = "Test 1";
			this.colForce1.Width = 100;
			// 
			// colForce2
			// 
			this.colForce2.Text = "Test 2";
			this.colForce2.Width = 100;
			// 
			// colForce3
			// 
			this.colForce3.Text = "Test 3";
			this.colForce3.Width = 100;
			// 
			// cbLoadcellSerials
			// 
			this.cbLoadcellSerials.Location = new System.Drawing.Point(96, 184);
			this.cbLoadcellSerials.Name = "cbLoadcellSerials";
			this.cbLoadcellSerials.Size = new System.Drawing.Size(144, 22);
			this.cbLoadcellSerials.TabIndex = 0;
			// 
			// dtDateFrom
			// 
			this.dtDateFrom.CustomFormat = "MMM-dd-yyyy";
			this.dtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtDateFrom.Location = new System.Drawing.Point(288, 184);
			this.dtDateFrom.Name = "dtDateFrom";
			this.dtDateFrom.Size = new System.Drawing.Size(120, 22);
			this.dtDateFrom.TabIndex = 1;
			// 
			// dtDateTo
			// 
			this.dtDateTo.CustomFormat = "MMM-dd-yyyy";
			this.dtDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtDateTo.Location = new System.Drawing.Point(424, 184);
			this.dtDateTo.Name = "dtDateTo";
			this.dtDateTo.Size = new System.Drawing.Size(120, 22);
			this.dtDateTo.TabIndex = 2;
			// 
			// tbForceFrom
			// 
			this.tbForceFrom.Location = new System.Drawing.Point(584, 184);
			this.tbForceFrom.Name = "tbForceFrom";
			this.tbForceFrom.TabIndex = 3;
			this.tbForceFrom.Text = "";
			// 
			// tbForceTo
			// 
			this.tbForceTo.Location = new System.Drawing.Point(696, 184);
			this.tbForceTo.Name = "tbForceTo";
			this.tbForceTo.TabIndex = 4;
			this.tbForceTo.Text = "";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(816, 152);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(120, 56);
			this.btnSearch.TabIndex = 5;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lblDateRange
			// 
			this.lblDateRange.BackColor = System.Drawing.Color.Transparent;
			this.lblDateRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDateRange.Location = new System.Drawing.Point(288, 152);
			this.lblDateRange.Name = "lblDateRange";
			this.lblDateRange.Size = new System.Drawing.Size(248, 23);
			this.lblDateRange.TabIndex = 1022;
			this.lblDateRange.Text = "Date range:";
			this.lblDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblForceRange
			// 
			this.lblForceRange.BackColor = System.Drawing.Color.Transparent;
			this.lblForceRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblForceRange.Location = new System.Drawing.Point(584, 152);
			this.lblForceRange.Name = "lblForceRange";
			this.lblForceRange.Size = new System.Drawing.Size(216, 23);
			this.lblForceRange.TabIndex = 1024;
			this.lblForceRange.Text = "Force range:";
			this.lblForceRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSerialNumberTitle
			// 
			this.lblSerialNumberTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblSerialNumberTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerialNumberTitle.Location = new System.Drawing.Point(96, 152);
			this.lblSerialNumberTitle.Name = "lblSerialNumberTitle";
			this.lblSerialNumberTitle.Size = new System.Drawing.Size(144, 23);
			this.lblSerialNumberTitle.TabIndex = 1026;
			this.lblSerialNumberTitle.Text = "Serial number:";
			this.lblSerialNumberTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// form_check_test_on_loadcell_data
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblSerialNumberTitle);
			this.Controls.Add(this.lblForceRange);
			this.Controls.Add(this.lblDateRange);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.tbForceTo);
			this.Controls.Add(this.tbForceFrom);
			this.Controls.Add(this.dtDateTo);
			this.Controls.Add(this.dtDateFrom);
			this.Controls.Add(this.cbLoadcellSerials);
			this.Controls.Add(this.pnlStep1);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_check_test_on_loadcell_data";
			this.Text = "QUALARA.NET";
			this.panelButtonBack.ResumeLayout(false);
			this.pnlStep1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void InitSettings()
		{
			// Adjust housekeeping issues.
			// ---------------------------
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			// The panel is passed with its own key made of the form name and panel name, e.g.
			// "form_check_test_on_loadcell_data.panelButtonBack".
			c_language.SetLanguageTexts(this.Name + "." + panelButtonBack.Name, panelButtonBack);

			// The default range runs from one year before now up to now, and the force label gets
			// the unit suffix after the language texts are set, e.g. "Force range: [" + unit +
			// "]".
			SetLoadcellSerialNumbers();
			// Force end-date to now!
			dtDateTo.Value = DateTime.Now;
			// Show some test-data!
			dtDateFrom.Value = DateTime.Now.AddYears(-1);

			// Change labeltext to show selected unit.
			lblForceRange.Text = lblForceRange.Text + " [" + c_registry.unitForce + "]";
		}

		#region Eventroutines
		private void btn_MouseEnter(object sender, System.EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		private void btn_Enter(object sender, System.EventArgs e)
		{
			c_general.btnEnter(sender, 1);
		}

		/// <summary>
		/// Wired to the back button's Enter event; passes 2 to c_general.btnEnter, where btn_Enter
		/// passes 1.
		/// </summary>
		private void btn_Enter2(object sender, System.EventArgs e)
		{
			c_general.btnEnter(sender, 2);
		}

		private void btn_Leave(object sender, System.EventArgs e)
		{
			c_general.btnLeave(sender);
		}

		private void Back()
		{
			// The main menu is created and shown under this form's MdiParent before Close, while
			// MdiParent can still be read from this form.
			form_mainmenu frmMainMenu = new form_mainmenu();
			frmMainMenu.MdiParent = MdiParent;
			frmMainMenu.Show();
			this.Close();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Back();
		}
		#endregion

		private void SetLoadcellSerialNumbers()
		{
			// Fill combobox with registry values!
			cbLoadcellSerials.Items.Add(c_registry.lc1kn_serial);
			// Serials are listed in a fixed order of 1 kN, 10 kN, 20 kN and 50 kN. The combobox
			// keeps its default editable style, so a typed serial that is not in the list is also
			// searched, because the query uses Text.
			cbLoadcellSerials.Items.Add(c_registry.lc10kn_serial);
			cbLoadcellSerials.Items.Add(c_registry.lc20kn_serial);
			cbLoadcellSerials.Items.Add(c_registry.lc50kn_serial);
			// Show entry 0 as selected item!
			cbLoadcellSerials.SelectedIndex = 0;
		}

		/// <summary>
		/// Every field is checked without stopping at the first failure, so all invalid fields turn
		/// red in one pass and valid ones get their normal color back. Returns true only if all
		/// checks pass. A from-force above the to-force passes here, but no force can then satisfy
		/// both bounds, so the list comes out empty.
		/// </summary>
		private bool VerifyEnteredValues()
		{
			// Initialize variable.
			bool blnAllEnteredValuesAreValid = true;
			
			// Verify the serial number.
			if (cbLoadcellSerials.Text.Equals(""))
			{
				cbLoadcellSerials.BackColor = Color.Red;
				blnAllEnteredValuesAreValid = false;
			}
			else
			{
				cbLoadcellSerials.BackColor = Color.FromKnownColor(KnownColor.Window);
			}

			// Verify forcevalue.
			if (!c_general.IsNumberValue(tbForceFrom.Text))
			{
				tbForceFrom.BackColor = Color.Red;
				blnAllEnteredValuesAreValid = false;
			}
			else
			{
				tbForceFrom.BackColor = Color.FromKnownColor(KnownColor.Window);
			}

			// Verify forcevalue.
			if (!c_general.IsNumberValue(tbForceTo.Text))
			{
				tbForceTo.BackColor = Color.Red;
				blnAllEnteredValuesAreValid = false;
			}
			else
			{
				tbForceTo.BackColor = Color.FromKnownColor(KnownColor.Window);
			}

			// Verify dates entered.
			// Allow only dates ahead of the other!
			if (dtDateFrom.Value.Date > dtDateTo.Value.Date)
			{
				// For a reversed date range, the label is marked and the pickers are not. Equal
				// days, e.g. Mar-05 to Mar-05, are accepted.
				lblDateRange.BackColor = Color.Red;
				blnAllEnteredValuesAreValid = false;
			}
			else
			{
				lblDateRange.BackColor = Color.Transparent;
			}
			
			return blnAllEnteredValuesAreValid;
		}

		/// <summary>
		/// The user determined the start browsing.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Verify the entered values.
			if (VerifyEnteredValues())
			{
				// The query joins each test to its valve, certificate, the valve's location
				// attribute and four result attributes. A test is kept only if it has a loadcell
				// serial equal to the parameter and all three confirmed-force attributes, because
				// inner joins drop tests that lack any of them or a location. Date and force
				// filtering happen later in code. testid in the DISTINCT list keeps separate tests
				// whose other values are the same.
				string strSQL = "SELECT DISTINCT t_valve.name AS valvename, t_test.id AS testid, t_join_valve_valveattribute.value AS location, "
					+ "t_certificate.testdate AS cert_date, t_join_test_resultattribute_1.value AS force1, "
					+ "t_join_test_resultattribute_2.value AS force2, t_join_test_resultattribute_3.value AS force3"
					+ " FROM t_resultattribute AS t_resultattribute_3 INNER JOIN (t_join_test_resultattribute AS t_join_test_resultattribute_3"
					+ " INNER JOIN (t_resultattribute AS t_resultattribute_2 INNER JOIN (t_join_test_resultattribute AS"
					+ " t_join_test_resultattribute_2 INNER JOIN ((t_join_test_resultattribute AS t_join_test_resultattribute_1 INNER"
					+ " JOIN t_resultattribute AS t_resultattribute_1 ON t_join_test_resultattribute_1.t_resultattribute_id ="
					+ " t_resultattribute_1.id) INNER JOIN (t_certificate INNER JOIN (((t_valve INNER JOIN t_test ON t_valve.id ="
					+ " t_test.t_valve_id) INNER JOIN (t_resultattribute INNER JOIN t_join_test_resultattribute ON t_resultattribute.id"
					+ " = t_join_test_resultattribute.t_resultattribute_id) ON t_test.id ="
					+ " t_join_test_resultattribute.t_test_id) INNER JOIN (t_valveattribute INNER JOIN"
					+ " t_join_valve_valveattribute ON t_valveattribute.id = t_join_valve_valveattribute.t_valveattribute_id) ON"
					+ " t_valve.id = t_join_valve_valveattribute.t_valve_id) ON t_certificate.id = t_test.t_certificate_id) ON"
					+ " t_join_test_resultattribute_1.t_test_id = t_test.id) ON t_join_test_resultattribute_2.t_test_id = t_test.id) ON"
					+ " t_resultattribute_2.id = t_join_test_resultattribute_2.t_resultattribute_id) ON t_join_test_resultattribute_3.t_test_id"
					+ " = t_test.id) ON t_resultattribute_3.id = t_join_test_resultattribute_3.t_resultattribute_id"	
					+ " WHERE (((t_resultattribute_1.applicationproperty)='f_confirmedforce') AND"
					+ " ((t_resultattribute.applicationproperty)='x_loadcellserial') AND (("
					+ "t_join_test_resultattribute.value)=?) AND"
					+ " ((t_valveattribute.applicationproperty)='n_location') AND"
					+ " ((t_resultattribute_2.applicationproperty)='f_confirmedforceA') AND"
					+ " ((t_resultattribute_3.applicationproperty)='f_confirmedforceB'))";

				// Create connection object.
				OleDbConnection SqlCon = new OleDbConnection(c_general.strNonDSN2);
				// Open database.
				SqlCon.Open();
				// The reader is declared outside try so the finally block can close it when
				// ExecuteReader or a later read throws.
				OleDbDataReader SqlRec = null;
				try
				{
					// Create command for SQLCon.
					OleDbCommand SqlQuery = new OleDbCommand(strSQL, SqlCon);
					// OleDb parameters are positional, so this single value fills the one ? in the
					// WHERE clause whatever name it is given.
					SqlQuery.Parameters.AddWithValue("?", cbLoadcellSerials.Text);
					// Execute query.
					SqlRec = SqlQuery.ExecuteReader();
	
					int intTeller = 0;

					// Clear listview.
					lvStep1.Items.Clear();

					bool blnForce1;
					bool blnForce2;
					bool blnForce3;
					// These values are not reset per row. A force is only read when its flag was
					// set in the same iteration, so a previous row's value is never shown or
					// compared.
					float force1 = 0;
					float force2 = 0;
					float force3 = 0;


					// A date or force that fails to parse throws out of the loop. The finally
					// block still closes the reader and connection, and rows already added stay in
					// the list.
					while (SqlRec.Read())
					{
						// Retrieve the date a test has taken place.
						DateTime datTestDate = DateTime.Parse(SqlRec["cert_date"].ToString());
					
						// Determine forcevalue for each entity.
						blnForce1 = (SqlRec["force1"].ToString().Equals("-")) ? false : true;
						// Exactly "-" marks a missing force. Any other text is converted with
						// Convert.ToSingle, which uses the current culture.
						blnForce2 = (SqlRec["force2"].ToString().Equals("-")) ? false : true;
						blnForce3 = (SqlRec["force3"].ToString().Equals("-")) ? false : true;

						// Convert the values retrieved from database.
						if (blnForce1)
							force1 = c_general.ConvertFromNewton(c_registry.unitForce, System.Convert.ToSingle(SqlRec["force1"].ToString()));
						if (blnForce2)
							force2 = c_general.ConvertFromNewton(c_registry.unitForce, System.Convert.ToSingle(SqlRec["force2"].ToString()));
						if (blnForce3)
							force3 = c_general.ConvertFromNewton(c_registry.unitForce, System.Convert.ToSingle(SqlRec["force3"].ToString()));

						// Verify the values.
						if (dateAndForcesInRange(datTestDate, blnForce1, force1, blnForce2, force2, blnForce3, force3))
						{
							// Increase counter.
							intTeller ++;

							// Store some values in the list.
							ListViewItem ListItem;

							// Valvename
							ListItem = new ListViewItem(SqlRec["valvename"].ToString());
	                        // Valve Location
	                        ListItem.SubItems.Add(SqlRec["location"].ToString());
							// Valve DateTest?
							ListItem.SubItems.Add(DateTime.Parse(SqlRec["cert_date"].ToString()).ToString(c_registry.shortDateString));
							// These are the forces anticipated on.

							if (blnForce1)
							{
								// The forces are shown as the filter compared them, in the user's unit.
								ListItem.SubItems.Add(force1.ToString(c_registry.rounding1) + " " + c_registry.unitForce);
							}
							else
							{
								ListItem.SubItems.Add("-");
							}

							if (blnForce2)
							{
								ListItem.SubItems.Add(force2.ToString(c_registry.rounding1) + " " + c_registry.unitForce);
							}
							else
							{
								ListItem.SubItems.Add("-");
							}

							if (blnForce3)
							{
								ListItem.SubItems.Add(force3.ToString(c_registry.rounding1) + " " + c_registry.unitForce);
							}
							else
							{
								ListItem.SubItems.Add("-");
							}

							// intTeller counts only rows that passed the filter, so shading
							// alternates on the visible rows: the first row is white and the
							// second is light gray.
							if ((intTeller % 2 == 0))
								ListItem.BackColor = Color.LightGray;
							else
								ListItem.BackColor = Color.White;

							lvStep1.Items.Add(ListItem);
						}
					}
				}
				finally
				{
					// Make sure the DB is closed, also when a row cannot be read.
					if (SqlRec != null)
						SqlRec.Close();
					SqlCon.Close();
				}
			}
		}

		/// <summary>
		/// Returns true when the test day lies within both pickers' days inclusive and at least one
		/// present force lies within the inclusive bounds. A missing force counts as out of range,
		/// so a row with three "-" values is never listed. For example, with bounds 10 to 20 and
		/// forces 5, "-" and 15, the third force matches and the row is shown.
		/// </summary>
		private bool dateAndForcesInRange(DateTime dbDate, bool blnForce1, float force1, bool blnForce2, float force2, bool blnForce3, float force3)
		{
			bool blnDateInRange;
			bool blnForce1InRange;
			bool blnForce2InRange;
			bool blnForce3InRange;

			// The pickers carry the time of day they were set with, so only the days are compared.
			if (dbDate.Date >= dtDateFrom.Value.Date && dbDate.Date <= dtDateTo.Value.Date)
				blnDateInRange = true;
			else
				blnDateInRange = false;

			if (blnForce1)
			{
				// The bounds are parsed again from the text boxes on each call and compared with
				// forces the caller has already converted into the user's unit.
				if (force1 >= Convert.ToSingle(tbForceFrom.Text) && force1 <= Convert.ToSingle(tbForceTo.Text))
					blnForce1InRange = true;
				else
					blnForce1InRange = false;
			}
			else
				blnForce1InRange = false;

			if (blnForce2)
			{
				if (force2 >= Convert.ToSingle(tbForceFrom.Text) && force2 <= Convert.ToSingle(tbForceTo.Text))
					blnForce2InRange = true;
				else
					blnForce2InRange = false;
			}
			else
				blnForce2InRange = false;


			if (blnForce3)
			{
				if (force3 >= Convert.ToSingle(tbForceFrom.Text) && force3 <= Convert.ToSingle(tbForceTo.Text))
					blnForce3InRange = true;
				else
					blnForce3InRange = false;
			}
			else
				blnForce3InRange = false;


			// Return value!
			return (blnDateInRange && (blnForce1InRange || blnForce2InRange || blnForce3InRange));
		}
	}
}
