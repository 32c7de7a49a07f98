/*
 * Dialog that turns one seat diameter, or the mean of an inner and an outer diameter, into a
 * circular functional seat area. The caller sets intCalculationType, and for type 2 the two start
 * strings, before showing it. Load reveals the matching panel and labels each field with the
 * registry distance unit. Confirm parses the text, converts it to millimetres, stores the area and
 * closes with OK. Escape closes with Cancel, leaving the area at 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AlvaTor
{
	public class form_seatareacalculator : Form
	{
		private Label label1;

		internal Panel panelCalculation1;

		internal Panel panelCalculation2;

		private Label label2;

		private Label label3;

		private Button btnOK;

		internal TextBox txtOuterDiameter;

		internal TextBox txtInnerDiameter;

		internal TextBox txtDiameter;

		private Label lblInvisible1;

		private Label lblDistanceUnit1;

		private Label lblDistanceUnit3;

		private Label lblDistanceUnit2;

		public string strInitInnerDiameter;

		public string strInitOuterDiameter;

		/// <summary>
		/// Square millimetres, since the diameters pass through ConvertToMm first; reset to 0 on
		/// each load and written only by a successful confirm.
		/// </summary>
		public float floatFunctionalSeatArea;

		/// <summary>
		/// 1 selects the single-diameter panel and 2 the inner/outer panel; any other value shows
		/// neither, and confirm returns OK with an area of 0.
		/// </summary>
		public int intCalculationType;

		private IContainer components;
		public form_seatareacalculator()
		{
            InitializeComponent();
            c_general.SetButtonColors(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(form_seatareacalculator));
            this.txtDiameter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelCalculation1 = new System.Windows.Forms.Panel();
            this.lblDistanceUnit1 = new System.Windows.Forms.Label();
            this.panelCalculation2 = new System.Windows.Forms.Panel();
            this.lblDistanceUnit3 = new System.Windows.Forms.Label();
            this.lblDistanceUnit2 = new System.Windows.Forms.Label();
            this.txtOuterDiameter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInnerDiameter = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblInvisible1 = new System.Windows.Forms.Label();
            this.panelCalculation1.SuspendLayout();
            this.panelCalculation2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDiameter
            // 
            this.txtDiameter.BackColor = System.Drawing.Color.White;
            this.txtDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiameter.Location = new System.Drawing.Point(8, 32);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(72, 21);
            this.txtDiameter.TabIndex = 0;
            this.txtDiameter.Text = "0";
            this.txtDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiameter.Leave += new System.EventHandler(this.txt_Leave);
            this.txtDiameter.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Functional seat diameter";
            // 
            // panelCalculation1
            // 
            this.panelCalculation1.Controls.Add(this.lblDistanceUnit1);
            this.panelCalculation1.Controls.Add(this.txtDiameter);
            this.panelCalculation1.Controls.Add(this.label1);
            this.panelCalculation1.Location = new System.Drawing.Point(0, 0);
            this.panelCalculation1.Name = "panelCalculation1";
            this.panelCalculation1.Size = new System.Drawing.Size(192, 64);
            this.panelCalculation1.TabIndex = 0;
            this.panelCalculation1.Visible = false;
            // 
            // lblDistanceUnit1
            // 
            this.lblDistanceUnit1.Location = new System.Drawing.Point(80, 32);
            this.lblDistanceUnit1.Name = "lblDistanceUnit1";
            this.lblDistanceUnit1.Size = new System.Drawing.Size(56, 23);
            this.lblDistanceUnit1.TabIndex = 4;
            this.lblDistanceUnit1.Text = "[mm]";
            this.lblDistanceUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCalculation2
            // 
            this.panelCalculation2.Controls.Add(this.lblDistanceUnit3);
            this.panelCalculation2.Controls.Add(this.lblDistanceUnit2);
            this.panelCalculation2.Controls.Add(this.txtOuterDiameter);
            this.panelCalculation2.Controls.Add(this.label3);
            this.panelCalculation2.Controls.Add(this.txtInnerDiameter);
            this.panelCalculation2.Controls.Add(this.label2);
            this.panelCalculation2.Location = new System.Drawing.Point(0, 0);
            this.panelCalculation2.Name = "panelCalculation2";
            this.panelCalculation2.Size = new System.Drawing.Size(264, 64);
            this.panelCalculation2.TabIndex = 0;
            this.panelCalculation2.Visible = false;
            // 
            // lblDistanceUnit3
            // 
            this.lblDistanceUnit3.Location = new System.Drawing.Point(208, 32);
            this.lblDistanceUnit3.Name = "lblDistanceUnit3";
            this.lblDistanceUnit3.Size = new System.Drawing.Size(48, 23);
            this.lblDistanceUnit3.TabIndex = 6;
            this.lblDistanceUnit3.Text = "[mm]";
            this.lblDistanceUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDistanceUnit2
            // 
            this.lblDistanceUnit2.Location = new System.Drawing.Point(80, 32);
            this.lblDistanceUnit2.Name = "lblDistanceUnit2";
            this.lblDistanceUnit2.Size = new System.Drawing.Size(48, 23);
            this.lblDistanceUnit2.TabIndex = 5;
            this.lblDistanceUnit2.Text = "[mm]";
            this.lblDistanceUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOuterDiameter
            // 
            this.txtOuterDiameter.BackColor = System.Drawing.Color.White;
            this.txtOuterDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOuterDiameter.Location = new System.Drawing.Point(136, 32);
            this.txtOuterDiameter.Name = "txtOuterDiameter";
            this.txtOuterDiameter.Size = new System.Drawing.Size(72, 21);
            this.txtOuterDiameter.TabIndex = 1;
            this.txtOuterDiameter.Text = "0";
            this.txtOuterDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOuterDiameter.Leave += new System.EventHandler(this.txt_Leave);
            this.txtOuterDiameter.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(136, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "Outer diameter";
            // 
            // txtInnerDiameter
            // 
            this.txtInnerDiameter.BackColor = System.Drawing.Color.White;
            this.txtInnerDiameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInnerDiameter.Location = new System.Drawing.Point(8, 32);
            this.txtInnerDiameter.Name = "txtInnerDiameter";
            this.txtInnerDiameter.Size = new System.Drawing.Size(72, 21);
            this.txtInnerDiameter.TabIndex = 0;
            this.txtInnerDiameter.Text = "0";
            this.txtInnerDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInnerDiameter.Leave += new System.EventHandler(this.txt_Leave);
            this.txtInnerDiameter.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Inner diameter";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(152, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 48);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Confirm [Enter]";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Enter += new System.EventHandler(this.btn_Enter2);
            this.btnOK.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnOK.Leave += new System.EventHandler(this.btn_Leave);
            // 
            // lblInvisible1
            // 
            this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInvisible1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvisible1.Location = new System.Drawing.Point(8, 80);
            this.lblInvisible1.Name = "lblInvisible1";
            this.lblInvisible1.Size = new System.Drawing.Size(88, 16);
            this.lblInvisible1.TabIndex = 119;
            this.lblInvisible1.Text = "Functional seat area calculation";
            this.lblInvisible1.Visible = false;
            // 
            // form_seatareacalculator
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(274, 120);
            this.ControlBox = false;
            this.Controls.Add(this.lblInvisible1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelCalculation2);
            this.Controls.Add(this.panelCalculation1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form_seatareacalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Functional seat area calculation";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_preventest_seatareacalculator_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.form_seatareacalculator_KeyPress);
            this.Load += new System.EventHandler(this.form_preventest_seatareacalculator_Load);
            this.panelCalculation1.ResumeLayout(false);
            this.panelCalculation2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void form_preventest_seatareacalculator_KeyDown(object sender, KeyEventArgs e)
		{
			// Setting DialogResult on a modal form closes it.
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		private void form_seatareacalculator_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter is swallowed and replayed as Tab, so it moves focus to the next field instead
			// of acting on the current control.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}

		private void form_preventest_seatareacalculator_Load(object sender, EventArgs e)
		{
			InitSettings();
		}

		private void InitSettings()
		{
			//language
			c_language.SetLanguageTexts(this.Name, this);
			c_language.SetLanguageTexts(this.Name + "." + panelCalculation1.Name, panelCalculation1);
			c_language.SetLanguageTexts(this.Name + "." + panelCalculation2.Name, panelCalculation2);
			floatFunctionalSeatArea = 0;
			if (intCalculationType == 1)
			{
				panelCalculation1.Visible = true;
			}
			else
			{
				if (intCalculationType == 2)
				{
					panelCalculation2.Visible = true;
					// The caller's start strings are shown as given; they are parsed only on
					// confirm.
					txtInnerDiameter.Text = strInitInnerDiameter;
					txtOuterDiameter.Text = strInitOuterDiameter;
				}
			}
			// Only the labels change; the typed values stay in this unit until ConvertToMm
			// converts them.
			lblDistanceUnit1.Text = "[" + c_registry.unitDistance + "]";
			lblDistanceUnit2.Text = "[" + c_registry.unitDistance + "]";
			lblDistanceUnit3.Text = "[" + c_registry.unitDistance + "]";
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (intCalculationType == 1)
				{
					// A comma is turned into a dot, and the text is read with the dot as the decimal
					// separator in every culture. Empty or non-numeric text is refused below.
					float seatdiameter = c_general.ConvertToMm(c_registry.unitDistance,Convert.ToSingle(Regex.Replace(txtDiameter.Text,",","."), CultureInfo.InvariantCulture));
					// Area = d² / 4 · π; for a 10 mm diameter, 100 / 4 · π ≈ 78.54.
					floatFunctionalSeatArea = 
						Convert.ToSingle(Math.Pow(seatdiameter,2) / 4 * Math.PI);
				}
				else
				{
					if (intCalculationType == 2)
					{
						// The inner and outer values are averaged before conversion, so 8 and 12
						// give a mean of 10 and an area of about 78.54.
						float meanDiameter = c_general.ConvertToMm(c_registry.unitDistance,(Convert.ToSingle(Regex.Replace(txtInnerDiameter.Text,",","."), CultureInfo.InvariantCulture) + 
							Convert.ToSingle(Regex.Replace(txtOuterDiameter.Text,",","."), CultureInfo.InvariantCulture))/ 2);
						floatFunctionalSeatArea = 
							Convert.ToSingle(Math.Pow(meanDiameter,2) / 4 * Math.PI);
					}
				}
			}
			catch (FormatException)
			{
				// The dialog stays open until every diameter is a number.
				return;
			}
			DialogResult = DialogResult.OK;
		}

		private void btn_Enter2(object sender, EventArgs e)
		{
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
		/// The focused text box is tinted, and txt_Leave restores white.
		/// </summary>
		private void txt_Enter(object sender, EventArgs e)
		{
			((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.PaleTurquoise;
		}

		private void txt_Leave(object sender, EventArgs e)
		{
			((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.White;
		}
	}
}
