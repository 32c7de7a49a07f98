/*
 * Opens each settings screen from its own button. The screen opens in the same MDI parent and this
 * menu closes, and Back and Esc return to the main menu the same way. Buttons are built by
 * MenuButton in row order, so the row sets both position and tab order. When the menu is reached
 * from a settings screen rather than the main menu, the constructor reloads the shared units
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Settings menu: a column of buttons, one for each settings screen; the screens come back
	/// here with false, the main menu opens it with true.
	/// </summary>
	public class form_settingsmenu : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnBack;

		public form_settingsmenu(bool blnFromMainMenu)
		{
			InitializeComponent();
			InitSettings();
			// A settings screen that comes back may have changed the units and roundings.
			if (!blnFromMainMenu)
			{
				c_general.SetdtUnits();
			}
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTitle.BackColor = System.Drawing.Color.FromArgb(60, 116, 186);
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(768, 48);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(152, 40);
			this.lblTitle.Text = "Settings";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Controls.Add(this.lblTitle);
			MenuButton("btnCalibration", "Calibrate sensor", 0, btnCalibration_Click);
			MenuButton("btnReportGenerator", "Certificate layout", 1, btnReportGenerator_Click);
			MenuButton("btnBackupSettings", "Backup settings", 2, btnBackupSettings_Click);
			MenuButton("btnRoundingSettings", "Units and rounding", 3, btnRoundingSettings_Click);
			MenuButton("btnCheckTestOnLoadcell", "Tests on a load cell", 4, btnCheckTestOnLoadcell_Click);
			MenuButton("btnDatabaseAnalysis", "Database analysis", 5, btnDatabaseAnalysis_Click);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.btnBack = MenuButton("btnBack", "Back [Esc]", 6, btnBack_Click);
			this.btnBack.Font = this.Font;
			this.btnBack.Location = new System.Drawing.Point(904, 712);
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Name = "form_settingsmenu";
			this.Text = "form_settingsmenu";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_settingsmenu_KeyDown);
		}

		/// <summary>
		/// Back is also made here, as row 6 for its handlers and tab index, and is then moved and
		/// resized, so only rows 0 to 5 form the column.
		/// </summary>
		private Button MenuButton(string strName, string strText, int intRow, EventHandler click)
		{
			Button button = new Button();
			button.FlatStyle = FlatStyle.Popup;
			button.Font = new Font("Tahoma", 12F);
			// Rows are 60 pixels apart for 50-pixel buttons, which leaves a 10-pixel gap: row 0
			// sits at y 128 and row 5 at y 428.
			button.Location = new Point(384, 128 + 60 * intRow);
			button.Name = strName;
			button.Size = new Size(258, 50);
			button.TabIndex = intRow;
			button.Text = strText;
			button.Click += click;
			button.Enter += btn_Enter;
			button.Leave += btn_Leave;
			button.MouseEnter += btn_MouseEnter;
			Controls.Add(button);
			return button;
		}

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
		}

		private void form_settingsmenu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Back();
			}
		}

		private void btn_MouseEnter(object sender, EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		private void btn_Enter(object sender, EventArgs e)
		{
			c_general.btnEnter(sender, 1);
		}

		private void btn_Leave(object sender, EventArgs e)
		{
			c_general.btnLeave(sender);
		}

		/// <summary>
		/// Opens the next screen in the same MDI parent and closes this menu.
		/// </summary>
		private void Open(Form frmNext)
		{
			// MdiParent is taken before Close, so the next screen stays inside the same parent
			// window.
			frmNext.MdiParent = MdiParent;
			frmNext.Show();
			Close();
		}

		private void btnCalibration_Click(object sender, EventArgs e)
		{
			Open(new form_calibration());
		}

		private void btnReportGenerator_Click(object sender, EventArgs e)
		{
			Open(new form_reportgenerator());
		}

		private void btnBackupSettings_Click(object sender, EventArgs e)
		{
			Open(new form_backupsettings());
		}

		private void btnRoundingSettings_Click(object sender, EventArgs e)
		{
			Open(new form_roundingsettings());
		}

		private void btnCheckTestOnLoadcell_Click(object sender, EventArgs e)
		{
			Open(new form_check_test_on_loadcell_data());
		}

		private void btnDatabaseAnalysis_Click(object sender, EventArgs e)
		{
			Open(new form_databasetesting());
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}

		private void Back()
		{
			Open(new form_mainmenu());
		}
	}
}
