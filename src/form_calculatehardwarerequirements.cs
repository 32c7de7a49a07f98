/*
 * Computes the force a valve test needs and picks the load cell for it. Each edit of the three
 * boxes recalculates. The entered values are converted from the registry display units to bar and
 * mm², turned into newtons by c_test.RequiredForce, and matched against the load-cell rows of
 * c_registry.arraySensors by c_test.SuitableLoadCell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Calculate hardware requirements: the force a valve's test needs and the load cell that gives it.
	/// </summary>
	public class form_calculatehardwarerequirements : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Label lblSetPressure, lblProcessPressure, lblSeatArea, lblRequiredForce, lblLoadCell;
		/// <summary>
		/// _NoSuitableUnits is never shown; its text is the message put in lblLoadCellName when no
		/// load cell fits.
		/// </summary>
		private System.Windows.Forms.Label lblUnit1, lblUnit2, lblUnit3, lblForce, lblLoadCellName, _NoSuitableUnits;
		private System.Windows.Forms.TextBox txtSetPressure, txtProcessPressure, txtSeatArea;

		public form_calculatehardwarerequirements()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			// The unit labels are filled after the language texts are applied.
			lblUnit1.Text = lblUnit2.Text = "[" + c_registry.unitPressure + "]";
			lblUnit3.Text = "[" + c_registry.unitArea + "]";
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Calculate hardware requirements";
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(56, 640);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TabIndex = 3;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.lblSetPressure = NewLabel("lblSetPressure", "Set pressure", 56, 112);
			this.lblProcessPressure = NewLabel("lblProcessPressure", "Process pressure", 56, 152);
			this.lblSeatArea = NewLabel("lblSeatArea", "Functional seat area", 56, 192);
			this.lblRequiredForce = NewLabel("lblRequiredForce", "Required force", 56, 256);
			this.lblLoadCell = NewLabel("lblLoadCell", "Suitable load cell", 56, 296);
			this.lblUnit1 = NewLabel("lblUnit1", "", 376, 112);
			this.lblUnit2 = NewLabel("lblUnit2", "", 376, 152);
			this.lblUnit3 = NewLabel("lblUnit3", "", 376, 192);
			this.lblForce = NewLabel("lblForce", "-", 256, 256);
			this.lblLoadCellName = NewLabel("lblLoadCellName", "-", 256, 296);
			this.lblLoadCellName.Size = new System.Drawing.Size(600, 24);
			this._NoSuitableUnits = NewLabel("_NoSuitableUnits", "There are no suitable units to test this valve.", 0, 0);
			this._NoSuitableUnits.Visible = false;
			this.txtSetPressure = NewTextBox("txtSetPressure", 112, 0);
			this.txtProcessPressure = NewTextBox("txtProcessPressure", 152, 1);
			this.txtSeatArea = NewTextBox("txtSeatArea", 192, 2);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnBack);
			this.Controls.AddRange(new Control[] { lblSetPressure, lblProcessPressure, lblSeatArea, lblRequiredForce, lblLoadCell,
				lblUnit1, lblUnit2, lblUnit3, lblForce, lblLoadCellName, _NoSuitableUnits, txtSetPressure, txtProcessPressure, txtSeatArea });
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_calculatehardwarerequirements";
			this.Text = "form_calculatehardwarerequirements";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_calculatehardwarerequirements_KeyDown);
		}

		private Label NewLabel(string strName, string strText, int x, int y)
		{
			return new Label { Name = strName, Text = strText, Location = new Point(x, y), Size = new Size(184, 24) };
		}

		private TextBox NewTextBox(string strName, int y, int intTab)
		{
			// Every box shares txt_TextChanged, so any edit recalculates; TabIndex 0-2 gives the
			// top-down tab order.
			TextBox textBox = new TextBox { Name = strName, Location = new Point(256, y), Size = new Size(112, 24), TabIndex = intTab };
			textBox.TextChanged += new System.EventHandler(this.txt_TextChanged);
			return textBox;
		}

		/// <summary>
		/// The force from the pressures and seat area in their display units, shown in the force unit,
		/// and the load cell that the test screen would use for it.
		/// </summary>
		private void txt_TextChanged(object sender, EventArgs e)
		{
			// Both results go back to "-" first, so an entry that is not a number clears the old
			// result.
			lblForce.Text = lblLoadCellName.Text = "-";
			if (!c_general.IsNumberValue(txtSetPressure.Text) || !c_general.IsNumberValue(txtProcessPressure.Text) || !c_general.IsNumberValue(txtSeatArea.Text))
				return;
			// ConvertFromMm2(unit, 1) is one mm² in the display unit; dividing by it gives mm².
			// For example, with cm² that is 0.01, so 2 cm² becomes 200 mm².
			float seatArea = Convert.ToSingle(txtSeatArea.Text) / c_general.ConvertFromMm2(c_registry.unitArea, 1f);
			// Example: 10 bar set, 2 bar process and 200 mm² give (10 - 2) * 0.1 * 200 = 160 N.
			// With the default sensors, the 1 kN cell is chosen.
			float force = c_test.RequiredForce(c_general.ConvertToBar(c_registry.unitPressure, Convert.ToSingle(txtSetPressure.Text)),
				c_general.ConvertToBar(c_registry.unitPressure, Convert.ToSingle(txtProcessPressure.Text)), seatArea);
			lblForce.Text = c_general.ConvertFromNewton(c_registry.unitForce, force).ToString(c_registry.rounding1) + " " + c_registry.unitForce;
			int intLoadCell = c_test.SuitableLoadCell(force);
			// SuitableLoadCell numbers the cells from 1, and row intLoadCell - 1 holds that cell's
			// name.
			lblLoadCellName.Text = intLoadCell == 0 ? _NoSuitableUnits.Text : c_registry.arraySensors.GetValue(intLoadCell - 1, 0).ToString();
		}

		private void form_calculatehardwarerequirements_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Back();
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}

		private void Back()
		{
			// MdiParent is read before Close, so the main menu opens in the same MDI parent.
			new form_mainmenu() { MdiParent = MdiParent }.Show();
			Close();
		}
	}
}
