/*
 * Lets the user choose a display unit and a decimal format pattern for five measurement rows:
 * force, distance, pressure, area and acoustics. The form loads the current values from c_registry
 * and writes them back there on save. The constructor builds the controls and fills them only when
 * c_general.blnRestrictConstruction is false. Saving, by button or F2, writes all ten values,
 * reloads c_registry and then hands over to the settings menu through Back, which Escape and the
 * Back button also use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using System.Media;

namespace AlvaTor
{
    public class form_roundingsettings : BaseForm
    {
        private System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.GroupBox groupBoxRoundings;
        private System.Windows.Forms.Button btnSaveSettings;
		private System.Windows.Forms.Label lblTest1;
        private System.Windows.Forms.Label lblTest2;
		private System.Windows.Forms.Label lblTest3;
		private System.Windows.Forms.Label lblBalk2;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        internal System.Windows.Forms.Panel panelButtonBack;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// rounding1 to rounding5 sit in the Force, Distance, Pressure, Area and Acoustics rows (y
        /// = 64, 104, 144, 184, 224). Each offers patterns from "0" to "0.00000", so "0.00" means
        /// two decimals.
        /// </summary>
        private System.Windows.Forms.ComboBox rounding5;
        private System.Windows.Forms.ComboBox rounding4;
        private System.Windows.Forms.ComboBox rounding1;
        private System.Windows.Forms.ComboBox rounding3;
        private System.Windows.Forms.ComboBox rounding2;
        private System.Windows.Forms.ComboBox unitArea;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox unitDistance;
        private System.Windows.Forms.Label lblRounding;
        private System.Windows.Forms.ComboBox unitForce;
        private System.Windows.Forms.ComboBox unitPressure;
        private System.Windows.Forms.ComboBox unitAcoustics;
		private System.Windows.Forms.Label lblHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

      
        public form_roundingsettings()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // When the flag is set, the combos keep their designer state and no language texts or
            // stored values are applied.
            if (!c_general.blnRestrictConstruction)
            {
                InitSettings();                  //initialize settings
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_roundingsettings));
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk4 = new System.Windows.Forms.Label();
			this.lblBalk3 = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.groupBoxRoundings = new System.Windows.Forms.GroupBox();
			this.unitAcoustics = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.rounding5 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.rounding4 = new System.Windows.Forms.ComboBox();
			this.lblTest1 = new System.Windows.Forms.Label();
			this.lblTest2 = new System.Windows.Forms.Label();
			this.lblTest3 = new System.Windows.Forms.Label();
			this.rounding1 = new System.Windows.Forms.ComboBox();
			this.rounding3 = new System.Windows.Forms.ComboBox();
			this.rounding2 = new System.Windows.Forms.ComboBox();
			this.unitForce = new System.Windows.Forms.ComboBox();
			this.unitArea = new System.Windows.Forms.ComboBox();
			this.unitDistance = new System.Windows.Forms.ComboBox();
			this.unitPressure = new System.Windows.Forms.ComboBox();
			this.lblUnit = new System.Windows.Forms.Label();
			this.lblRounding = new System.Windows.Forms.Label();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.panelButtonBack = new System.Windows.Forms.Panel();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblHelp = new System.Windows.Forms.Label();
			this.groupBoxRoundings.SuspendLayout();
			this.panelButtonBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(980, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 764);
			this.lblBalk2.TabIndex = 32;
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 764);
			this.lblBalk1.TabIndex = 31;
			// 
			// lblBalk4
			// 
			this.lblBalk4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk4.Location = new System.Drawing.Point(80, 712);
			this.lblBalk4.Name = "lblBalk4";
			this.lblBalk4.Size = new System.Drawing.Size(856, 8);
			this.lblBalk4.TabIndex = 39;
			// 
			// lblBalk3
			// 
			this.lblBalk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBalk3.Location = new System.Drawing.Point(80, 48);
			this.lblBalk3.Name = "lblBalk3";
			this.lblBalk3.Size = new System.Drawing.Size(856, 8);
			this.lblBalk3.TabIndex = 38;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(66)), ((System.Byte)(110)));
			this.lblTitle.Location = new System.Drawing.Point(48, 680);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(408, 32);
			this.lblTitle.TabIndex = 37;
			this.lblTitle.Text = "Category settings";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxRoundings
			// 
			this.groupBoxRoundings.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxRoundings.Controls.Add(this.unitAcoustics);
			this.groupBoxRoundings.Controls.Add(this.label2);
			this.groupBoxRoundings.Controls.Add(this.rounding5);
			this.groupBoxRoundings.Controls.Add(this.label1);
			this.groupBoxRoundings.Controls.Add(this.rounding4);
			this.groupBoxRoundings.Controls.Add(this.lblTest1);
			this.groupBoxRoundings.Controls.Add(this.lblTest2);
			this.groupBoxRoundings.Controls.Add(this.lblTest3);
			this.groupBoxRoundings.Controls.Add(this.rounding1);
			this.groupBoxRoundings.Controls.Add(this.rounding3);
			this.groupBoxRoundings.Controls.Add(this.rounding2);
			this.groupBoxRoundings.Controls.Add(this.unitForce);
			this.groupBoxRoundings.Controls.Add(this.unitArea);
			this.groupBoxRoundings.Controls.Add(this.unitDistance);
			this.groupBoxRoundings.Controls.Add(this.unitPressure);
			this.groupBoxRoundings.Controls.Add(this.lblUnit);
			this.groupBoxRoundings.Controls.Add(this.lblRounding);
			this.groupBoxRoundings.Location = new System.Drawing.Point(304, 144);
			this.groupBoxRoundings.Name = "groupBoxRoundings";
			this.groupBoxRoundings.Size = new System.Drawing.Size(408, 272);
			this.groupBoxRoundings.TabIndex = 0;
			this.groupBoxRoundings.TabStop = false;
			this.groupBoxRoundings.Text = "Categories";
			// 
			// unitAcoustics
			// 
			this.unitAcoustics.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.unitAcoustics.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitAcoustics.Items.AddRange(new object[] {
															   "dB",
															   "%"});
			this.unitAcoustics.Location = new System.Drawing.Point(152, 224);
			this.unitAcoustics.Name = "unitAcoustics";
			this.unitAcoustics.Size = new System.Drawing.Size(80, 22);
			this.unitAcoustics.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 224);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 23);
			this.label2.TabIndex = 34;
			this.label2.Text = "Acoustics";
			// 
			// rounding5
			// 
			this.rounding5.BackColor = System.Drawing.Color.White;
			this.rounding5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rounding5.Items.AddRange(new object[] {
														   "0",
														   "0.0",
														   "0.00",
														   "0.000",
														   "0.0000",
														   "0.00000"});
			this.rounding5.Location = new System.Drawing.Point(264, 224);
			this.rounding5.Name = "rounding5";
			this.rounding5.Size = new System.Drawing.Size(112, 22);
			this.rounding5.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 184);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 23);
			this.label1.TabIndex = 32;
			this.label1.Text = "Area";
			// 
			// rounding4
			// 
			this.rounding4.BackColor = System.Drawing.Color.White;
			this.rounding4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rounding4.Items.AddRange(new object[] {
														   "0",
														   "0.0",
														   "0.00",
														   "0.000",
														   "0.0000",
														   "0.00000"});
			this.rounding4.Location = new System.Drawing.Point(264, 184);
			this.rounding4.Name = "rounding4";
			this.rounding4.Size = new System.Drawing.Size(112, 22);
			this.rounding4.TabIndex = 7;
			// 
			// lblTest1
			// 
			this.lblTest1.Location = new System.Drawing.Point(16, 64);
			this.lblTest1.Name = "lblTest1";
			this.lblTest1.Size = new System.Drawing.Size(120, 23);
			this.lblTest1.TabIndex = 28;
			this.lblTest1.Text = "Force";
			// 
			// lblTest2
			// 
			this.lblTest2.Location = new System.Drawing.Point(16, 104);
			this.lblTest2.Name = "lblTest2";
			this.lblTest2.Size = new System.Drawing.Size(120, 23);
			this.lblTest2.TabIndex = 30;
			this.lblTest2.Text = "Distance";
			// 
			// lblTest3
			// 
			this.lblTest3.Location = new System.Drawing.Point(16, 144);
			this.lblTest3.Name = "lblTest3";
			this.lblTest3.Size = new System.Drawing.Size(120, 23);
			this.lblTest3.TabIndex = 29;
			this.lblTest3.Text = "Pressure";
			// 
			// rounding1
			// 
			this.rounding1.BackColor = System.Drawing.Color.White;
			this.rounding1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rounding1.Items.AddRange(new object[] {
														   "0",
														   "0.0",
														   "0.00",
														   "0.000",
														   "0.0000",
														   "0.00000"});
			this.rounding1.Location = new System.Drawing.Point(264, 64);
			this.rounding1.Name = "rounding1";
			this.rounding1.Size = new System.Drawing.Size(112, 22);
			this.rounding1.TabIndex = 1;
			this.rounding1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// rounding3
			// 
			this.rounding3.BackColor = System.Drawing.Color.White;
			this.rounding3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rounding3.Items.AddRange(new object[] {
														   "0",
														   "0.0",
														   "0.00",
														   "0.000",
														   "0.0000",
														   "0.00000"});
			this.rounding3.Location = new System.Drawing.Point(264, 144);
			this.rounding3.Name = "rounding3";
			this.rounding3.Size = new System.Drawing.Size(112, 22);
			this.rounding3.TabIndex = 5;
			this.rounding3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// rounding2
			// 
			this.rounding2.BackColor = System.Drawing.Color.White;
			this.rounding2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rounding2.Items.AddRange(new object[] {
														   "0",
														   "0.0",
														   "0.00",
														   "0.000",
														   "0.0000",
														   "0.00000"});
			this.rounding2.Location = new System.Drawing.Point(264, 104);
			this.rounding2.Name = "rounding2";
			this.rounding2.Size = new System.Drawing.Size(112, 22);
			this.rounding2.TabIndex = 3;
			this.rounding2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// unitForce
			// 
			this.unitForce.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.unitForce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitForce.Items.AddRange(new object[] {
														   "N",
														   "lbf"});
			this.unitForce.Location = new System.Drawing.Point(152, 64);
			this.unitForce.Name = "unitForce";
			this.unitForce.Size = new System.Drawing.Size(80, 22);
			this.unitForce.TabIndex = 0;
			this.unitForce.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// unitArea
			// 
			this.unitArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.unitArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitArea.Items.AddRange(new object[] {
														  "mm²",
														  "inch²",
														  "mil²",
														  "cm²"});
			this.unitArea.Location = new System.Drawing.Point(152, 184);
			this.unitArea.Name = "unitArea";
			this.unitArea.Size = new System.Drawing.Size(80, 22);
			this.unitArea.TabIndex = 6;
			this.unitArea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// unitDistance
			// 
			this.unitDistance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.unitDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitDistance.Items.AddRange(new object[] {
															  "mm",
															  "inch",
															  "mil"});
			this.unitDistance.Location = new System.Drawing.Point(152, 104);
			this.unitDistance.Name = "unitDistance";
			this.unitDistance.Size = new System.Drawing.Size(80, 22);
			this.unitDistance.TabIndex = 2;
			this.unitDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// unitPressure
			// 
			this.unitPressure.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.unitPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.unitPressure.Items.AddRange(new object[] {
															  "bar",
															  "psi",
															  "Pa",
															  "kPa",
															  "kg/cm2"});
			this.unitPressure.Location = new System.Drawing.Point(152, 144);
			this.unitPressure.Name = "unitPressure";
			this.unitPressure.Size = new System.Drawing.Size(80, 22);
			this.unitPressure.TabIndex = 4;
			this.unitPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			// 
			// lblUnit
			// 
			this.lblUnit.Location = new System.Drawing.Point(152, 24);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(72, 16);
			this.lblUnit.TabIndex = 67;
			this.lblUnit.Text = "Unit";
			// 
			// lblRounding
			// 
			this.lblRounding.Location = new System.Drawing.Point(264, 24);
			this.lblRounding.Name = "lblRounding";
			this.lblRounding.Size = new System.Drawing.Size(104, 16);
			this.lblRounding.TabIndex = 65;
			this.lblRounding.Text = "Rounding";
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.BackColor = System.Drawing.SystemColors.Control;
			this.btnSaveSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.Image")));
			this.btnSaveSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSaveSettings.Location = new System.Drawing.Point(600, 448);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(112, 48);
			this.btnSaveSettings.TabIndex = 4;
			this.btnSaveSettings.Text = "Save [F2]";
			this.btnSaveSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			this.btnSaveSettings.Enter += new System.EventHandler(this.btn_Enter);
			this.btnSaveSettings.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnSaveSettings.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// panelButtonBack
			// 
			this.panelButtonBack.Controls.Add(this.btnBack);
			this.panelButtonBack.Location = new System.Drawing.Point(896, 704);
			this.panelButtonBack.Name = "panelButtonBack";
			this.panelButtonBack.Size = new System.Drawing.Size(128, 64);
			this.panelButtonBack.TabIndex = 2006;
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
			this.btnBack.TabIndex = 1004;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnBack.Enter += new System.EventHandler(this.btn_Enter);
			this.btnBack.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnBack.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// lblHelp
			// 
			this.lblHelp.BackColor = System.Drawing.Color.Transparent;
			this.lblHelp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHelp.ForeColor = System.Drawing.Color.DarkBlue;
			this.lblHelp.Location = new System.Drawing.Point(320, 552);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(368, 72);
			this.lblHelp.TabIndex = 2007;
			this.lblHelp.Text = "Select the desired display unit for each measurement type. For instance: the forc" +
				"e can be displayed in N or lbf. The roundings can be set to 0 for whole numbers," +
				" 0.0 for 1 digit, etc.";
			this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// form_roundingsettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblHelp);
			this.Controls.Add(this.panelButtonBack);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.groupBoxRoundings);
			this.Controls.Add(this.lblBalk4);
			this.Controls.Add(this.lblBalk3);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblBalk2);
			this.Controls.Add(this.lblBalk1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "form_roundingsettings";
			this.Text = "form_roundingsettings";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_roundingsettings_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_roundingsettings_KeyPress);
			this.groupBoxRoundings.ResumeLayout(false);
			this.panelButtonBack.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
        
        private void form_roundingsettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both keys are tested separately; Escape leaves without saving anything.
            if (e.KeyCode == Keys.Escape)
            {
                Back();
            }

            if (e.KeyCode == Keys.F2)
            {
                SaveSettings();
            }
        }

        private void form_roundingsettings_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter. Marking it handled stops the default handling, and the sent
            // Tab moves focus to the next control by TabIndex, so Enter walks through unit,
            // rounding, unit and so on.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void InitSettings()
        {
            c_general.AdjustStandardGUI(this);

            // Texts are looked up per container with keys built as "formname.containername", so
            // the group box and the back panel get their own entries.
            c_language.SetLanguageTexts(this.Name, this);
            c_language.SetLanguageTexts(this.Name + "." + groupBoxRoundings.Name, groupBoxRoundings);
            c_language.SetLanguageTexts(this.Name + "." + panelButtonBack.Name, panelButtonBack);

            // On a DropDownList, assigning Text selects the item whose text matches the stored
            // value.
            rounding1.Text = c_registry.rounding1;
            rounding2.Text = c_registry.rounding2;
            rounding3.Text = c_registry.rounding3;
            rounding4.Text = c_registry.rounding4;
            rounding5.Text = c_registry.rounding5;

            unitPressure.Text = c_registry.unitPressure;
            unitDistance.Text = c_registry.unitDistance;
            unitForce.Text = c_registry.unitForce;
            unitArea.Text = c_registry.unitArea;
            unitAcoustics.Text = c_registry.unitAcoustics;
        }

        private void btnSaveSettings_Click(object sender, System.EventArgs e)
        {
            SaveSettings();
        }

        private void SaveSettings()
        {
            // Setting names must match the c_registry fields read in InitSettings, or saved values
            // will not come back on the next load.
            c_registry.SaveSetting("rounding1", rounding1.Text);
            c_registry.SaveSetting("rounding2", rounding2.Text);
            c_registry.SaveSetting("rounding3", rounding3.Text);
            c_registry.SaveSetting("rounding4", rounding4.Text);
            c_registry.SaveSetting("rounding5", rounding5.Text);

            c_registry.SaveSetting("unitPressure", unitPressure.Text);
            c_registry.SaveSetting("unitDistance", unitDistance.Text);
            c_registry.SaveSetting("unitForce", unitForce.Text);
            c_registry.SaveSetting("unitArea", unitArea.Text);
            c_registry.SaveSetting("unitAcoustics", unitAcoustics.Text);

            // Reloads the stored values before leaving, so forms opened afterwards read the new
            // units and roundings.
            c_registry.InitSettings();

            Back();
        }

        private void Back()
        {
            // The menu is placed in the same MDI parent and shown before this form closes, so the
            // container never sits empty.
            form_settingsmenu frm = new form_settingsmenu(false);
            frm.MdiParent = this.MdiParent;
            frm.Show();
            Close();
        }

        private void btn_MouseEnter(object sender, System.EventArgs e)
        {
            c_general.btnMouseEnter(sender);
        }

        private void btn_Enter(object sender, System.EventArgs e)
        {
            c_general.btnEnter(sender, 2);
        }

        private void btn_Leave(object sender, System.EventArgs e)
        {
            c_general.btnLeave(sender);
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            Back();
        }
    }
}
