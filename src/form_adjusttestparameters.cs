/*
 * Collects the maximum lift and force overload for the next test and returns them through
 * floatMaximumLift in mm and floatForceOverload in percent. On load, strMaximumLift is converted
 * from mm to the display distance unit, and strForceOverload is shown as given. Each change to the
 * overload text recalculates a read-only preview of the expected set pressure. The confirm button,
 * which is also the AcceptButton for Enter, closes with OK only when both boxes hold numbers.
 */
namespace AlvaTor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	public class form_adjusttestparameters : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInvisible1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblDistanceUnit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnConfirmParameters;
		internal System.Windows.Forms.TextBox txtMaximumLift;
		internal System.Windows.Forms.TextBox txtForceOverload;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public float floatMaximumLift;
		public string strMaximumLift;

		public float floatForceOverload;
		
		internal System.Windows.Forms.TextBox tbExpectedSetPressure;
		internal System.Windows.Forms.Label lblExpectedSetPressureUnit;
		internal System.Windows.Forms.TextBox tbMaxForce;
		internal System.Windows.Forms.Label lblMaxForceUnit;
		internal System.Windows.Forms.Label label4;
		public string strForceOverload;
		public form_adjusttestparameters()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Button colours are applied at construction, before Load runs InitSettings.
			c_general.SetButtonColors(this);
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlvaTor.form_adjusttestparameters));
			this.btnConfirmParameters = new System.Windows.Forms.Button();
			this.lblInvisible1 = new System.Windows.Forms.Label();
			this.txtMaximumLift = new System.Windows.Forms.TextBox();
			this.lblDistanceUnit = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtForceOverload = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbExpectedSetPressure = new System.Windows.Forms.TextBox();
			this.lblExpectedSetPressureUnit = new System.Windows.Forms.Label();
			this.tbMaxForce = new System.Windows.Forms.TextBox();
			this.lblMaxForceUnit = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnConfirmParameters
			// 
			this.btnConfirmParameters.BackColor = System.Drawing.SystemColors.Control;
			this.btnConfirmParameters.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnConfirmParameters.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmParameters.Image")));
			this.btnConfirmParameters.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnConfirmParameters.Location = new System.Drawing.Point(312, 64);
			this.btnConfirmParameters.Name = "btnConfirmParameters";
			this.btnConfirmParameters.Size = new System.Drawing.Size(112, 48);
			this.btnConfirmParameters.TabIndex = 3;
			this.btnConfirmParameters.Text = "Confirm [Enter]";
			this.btnConfirmParameters.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnConfirmParameters.Click += new System.EventHandler(this.btnConfirmParameters_Click);
			this.btnConfirmParameters.Enter += new System.EventHandler(this.btn_Enter);
			this.btnConfirmParameters.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnConfirmParameters.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInvisible1.Location = new System.Drawing.Point(312, 8);
			this.lblInvisible1.Name = "lblInvisible1";
			this.lblInvisible1.Size = new System.Drawing.Size(120, 16);
			this.lblInvisible1.TabIndex = 124;
			this.lblInvisible1.Text = "Adjust test parameters";
			this.lblInvisible1.Visible = false;
			// 
			// txtMaximumLift
			// 
			this.txtMaximumLift.BackColor = System.Drawing.Color.White;
			this.txtMaximumLift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMaximumLift.Location = new System.Drawing.Point(8, 32);
			this.txtMaximumLift.Name = "txtMaximumLift";
			this.txtMaximumLift.Size = new System.Drawing.Size(72, 22);
			this.txtMaximumLift.TabIndex = 1;
			this.txtMaximumLift.Text = "0";
			this.txtMaximumLift.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMaximumLift.Leave += new System.EventHandler(this.txt_Leave);
			this.txtMaximumLift.Enter += new System.EventHandler(this.txt_Enter);
			// 
			// lblDistanceUnit
			// 
			this.lblDistanceUnit.Location = new System.Drawing.Point(80, 32);
			this.lblDistanceUnit.Name = "lblDistanceUnit";
			this.lblDistanceUnit.Size = new System.Drawing.Size(48, 23);
			this.lblDistanceUnit.TabIndex = 123;
			this.lblDistanceUnit.Text = "[mm]";
			this.lblDistanceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 23);
			this.label1.TabIndex = 121;
			this.label1.Text = "Enter maximum lift for next test";
			// 
			// txtForceOverload
			// 
			this.txtForceOverload.BackColor = System.Drawing.Color.White;
			this.txtForceOverload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtForceOverload.Location = new System.Drawing.Point(8, 88);
			this.txtForceOverload.Name = "txtForceOverload";
			this.txtForceOverload.Size = new System.Drawing.Size(72, 22);
			this.txtForceOverload.TabIndex = 2;
			this.txtForceOverload.Text = "0";
			this.txtForceOverload.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtForceOverload.TextChanged += new System.EventHandler(this.txtForceOverload_TextChanged);
			this.txtForceOverload.Leave += new System.EventHandler(this.txt_Leave);
			this.txtForceOverload.Enter += new System.EventHandler(this.txt_Enter);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(80, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 23);
			this.label2.TabIndex = 127;
			this.label2.Text = "[%]";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(200, 23);
			this.label3.TabIndex = 126;
			this.label3.Text = "Enter force overload for next test";
			// 
			// tbExpectedSetPressure
			// 
			this.tbExpectedSetPressure.BackColor = System.Drawing.Color.White;
			this.tbExpectedSetPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbExpectedSetPressure.Enabled = false;
			this.tbExpectedSetPressure.Location = new System.Drawing.Point(184, 88);
			this.tbExpectedSetPressure.Name = "tbExpectedSetPressure";
			this.tbExpectedSetPressure.Size = new System.Drawing.Size(72, 22);
			this.tbExpectedSetPressure.TabIndex = 135;
			this.tbExpectedSetPressure.Text = "0";
			this.tbExpectedSetPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblExpectedSetPressureUnit
			// 
			this.lblExpectedSetPressureUnit.Location = new System.Drawing.Point(256, 88);
			this.lblExpectedSetPressureUnit.Name = "lblExpectedSetPressureUnit";
			this.lblExpectedSetPressureUnit.Size = new System.Drawing.Size(48, 23);
			this.lblExpectedSetPressureUnit.TabIndex = 136;
			this.lblExpectedSetPressureUnit.Text = "[bar]";
			this.lblExpectedSetPressureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMaxForce
			// 
			this.tbMaxForce.BackColor = System.Drawing.Color.White;
			this.tbMaxForce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMaxForce.Enabled = false;
			this.tbMaxForce.Location = new System.Drawing.Point(184, 88);
			this.tbMaxForce.Name = "tbMaxForce";
			this.tbMaxForce.Size = new System.Drawing.Size(72, 22);
			this.tbMaxForce.TabIndex = 133;
			this.tbMaxForce.Text = "0";
			this.tbMaxForce.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbMaxForce.Visible = false;
			// 
			// lblMaxForceUnit
			// 
			this.lblMaxForceUnit.Location = new System.Drawing.Point(256, 88);
			this.lblMaxForceUnit.Name = "lblMaxForceUnit";
			this.lblMaxForceUnit.Size = new System.Drawing.Size(48, 23);
			this.lblMaxForceUnit.TabIndex = 134;
			this.lblMaxForceUnit.Text = "[N]";
			this.lblMaxForceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaxForceUnit.Visible = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(128, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 23);
			this.label4.TabIndex = 137;
			this.label4.Text = "----->";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// form_adjusttestparameters
			// 
			this.AcceptButton = this.btnConfirmParameters;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(442, 134);
			this.ControlBox = false;
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbExpectedSetPressure);
			this.Controls.Add(this.tbMaxForce);
			this.Controls.Add(this.txtForceOverload);
			this.Controls.Add(this.txtMaximumLift);
			this.Controls.Add(this.lblExpectedSetPressureUnit);
			this.Controls.Add(this.lblMaxForceUnit);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnConfirmParameters);
			this.Controls.Add(this.lblInvisible1);
			this.Controls.Add(this.lblDistanceUnit);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "form_adjusttestparameters";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adjust test parameters";
			this.Load += new System.EventHandler(this.form_adjusttestparameters_Load);
			this.ResumeLayout(false);
		}
		#endregion
		private void InitSettings()
		{
			c_language.SetLanguageTexts(this.Name, this);
			floatMaximumLift = 0;
			floatForceOverload = 0;
			// strMaximumLift holds millimetres and must parse with Convert.ToSingle, or loading
			// throws; the result is formatted with c_registry.rounding2.
			this.txtMaximumLift.Text = c_general.ConvertFromMm(c_registry.unitDistance, Convert.ToSingle(strMaximumLift)).ToString(c_registry.rounding2);
			// This assignment fires TextChanged when the text differs from the current one, which
			// fills in the expected set pressure preview.
			this.txtForceOverload.Text = strForceOverload;
			lblDistanceUnit.Text = "[" + c_registry.unitDistance + "]";
		}
		private void UpdateParameters()
		{
			// If either box is not a number nothing happens and the dialog stays open, with no
			// message.
			if (c_general.IsNumberValue(txtMaximumLift.Text) && c_general.IsNumberValue(txtForceOverload.Text))
			{
				floatMaximumLift = c_general.ConvertToMm(c_registry.unitDistance, Convert.ToSingle(txtMaximumLift.Text));
				floatForceOverload = Convert.ToSingle(txtForceOverload.Text);
				DialogResult = DialogResult.OK;
			}
		}
		private void UpdateTxtOverloadChanged()
		{
			// Empty text is skipped, so clearing the box leaves the last preview in place.
			if (txtForceOverload.Text != "")
			{
				// Any conversion failure, such as partly typed text, is swallowed and the previous
				// preview stays.
				try
				{
					// Scales the no-deviation maximum force by the overload percentage and divides
					// by the seat area times 1e-6, a value the next line treats as pascals;
					// overload 10, force 100 and area 50 give 1.1 x 100 / 0.00005 = 2,200,000.
					float deviationPressure = (100 + Convert.ToSingle(txtForceOverload.Text)) / 100 * c_test.floatMaxForceNoDeviation / (0.000001F * c_test.o_functionalseatarea);
					// The pascal value is converted to bar, c_test.floatTestValue3 is added in
					// bar, and the sum is shown in the configured pressure unit.
					this.tbExpectedSetPressure.Text = c_general.ConvertFromBar(c_registry.unitPressure, c_general.ConvertToBar("Pa", deviationPressure) + c_test.floatTestValue3).ToString(c_registry.rounding3);
					this.lblExpectedSetPressureUnit.Text = "[" + c_registry.unitPressure + "]";
				}
				catch { }
			}
		}

		private void form_adjusttestparameters_Load(object sender, System.EventArgs e)
		{
			InitSettings();
		}
		private void btn_Enter(object sender, System.EventArgs e)
		{
			c_general.btnEnter(sender, 2);
		}
		private void btn_Leave(object sender, System.EventArgs e)
		{
			c_general.btnLeave(sender);
		}
		private void btn_MouseEnter(object sender, System.EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}
		private void txt_Enter(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.PaleTurquoise;
		}
		private void txt_Leave(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.White;
		}
		private void btnConfirmParameters_Click(object sender, System.EventArgs e)
		{
			UpdateParameters();
		}
		private void txtForceOverload_TextChanged(object sender, System.EventArgs e)
		{
			UpdateTxtOverloadChanged();
		}
	}
}
