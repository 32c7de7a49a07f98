/*
 * Lets the operator enter the process pressure for the next test and returns it in bar through
 * floatProcessPressure. On load, the text box is filled from strProcessPressure and the configured
 * pressure unit is shown. Pressing Enter in the box or clicking the confirm button runs
 * ConfirmProcessPressure. It validates the text, converts it to bar and, for values below
 * c_test.p_processpressure1, asks c_test.CheckUnitNrTestscreen whether the value is allowed; if
 * not, the warning dialog decides whether this form closes with Cancel or stays open for editing.
 */
namespace AlvaTor
{
	using System;
	using System.Drawing;
	using System.Diagnostics;
	using System.Windows.Forms;
	public class form_adjustprocesspressure : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblInvisible1;
		private System.Windows.Forms.Button btnSelectValve;
		internal System.Windows.Forms.TextBox txtProcessPressure;
		private System.Windows.Forms.Label lblPressureUnit;
		/// <summary>
		/// Confirmed pressure in bar, zeroed on load and set only by ConfirmProcessPressure once
		/// the text passes the number check.
		/// </summary>
		public float floatProcessPressure;
		/// <summary>
		/// Must be set before the form loads, since InitSettings copies it straight into the text
		/// box.
		/// </summary>
		public string strProcessPressure;
		/// <summary>
		/// Hidden label used only as the text of the not-a-number message box.
		/// </summary>
		private System.Windows.Forms.Label _MakeSureNumberIsEntered;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_adjustprocesspressure()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlvaTor.form_adjustprocesspressure));
			this.txtProcessPressure = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPressureUnit = new System.Windows.Forms.Label();
			this.lblInvisible1 = new System.Windows.Forms.Label();
			this.btnSelectValve = new System.Windows.Forms.Button();
			this._MakeSureNumberIsEntered = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtProcessPressure
			// 
			this.txtProcessPressure.BackColor = System.Drawing.Color.White;
			this.txtProcessPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtProcessPressure.Location = new System.Drawing.Point(8, 32);
			this.txtProcessPressure.Name = "txtProcessPressure";
			this.txtProcessPressure.Size = new System.Drawing.Size(72, 22);
			this.txtProcessPressure.TabIndex = 0;
			this.txtProcessPressure.Text = "0";
			this.txtProcessPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtProcessPressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProcessPressure_KeyPress);
			this.txtProcessPressure.Leave += new System.EventHandler(this.txt_Leave);
			this.txtProcessPressure.Enter += new System.EventHandler(this.txt_Enter);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "Enter process pressure for next test";
			// 
			// lblPressureUnit
			// 
			this.lblPressureUnit.Location = new System.Drawing.Point(80, 32);
			this.lblPressureUnit.Name = "lblPressureUnit";
			this.lblPressureUnit.Size = new System.Drawing.Size(192, 23);
			this.lblPressureUnit.TabIndex = 4;
			this.lblPressureUnit.Text = "[bar]";
			this.lblPressureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInvisible1.Location = new System.Drawing.Point(8, 72);
			this.lblInvisible1.Name = "lblInvisible1";
			this.lblInvisible1.Size = new System.Drawing.Size(88, 16);
			this.lblInvisible1.TabIndex = 119;
			this.lblInvisible1.Text = "Process pressure";
			this.lblInvisible1.Visible = false;
			// 
			// btnSelectValve
			// 
			this.btnSelectValve.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelectValve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSelectValve.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectValve.Image")));
			this.btnSelectValve.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSelectValve.Location = new System.Drawing.Point(152, 64);
			this.btnSelectValve.Name = "btnSelectValve";
			this.btnSelectValve.Size = new System.Drawing.Size(112, 48);
			this.btnSelectValve.TabIndex = 1;
			this.btnSelectValve.Text = "Confirm [Enter]";
			this.btnSelectValve.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSelectValve.Click += new System.EventHandler(this.btnSelectValve_Click);
			this.btnSelectValve.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnSelectValve.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnSelectValve.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// _MakeSureNumberIsEntered
			// 
			this._MakeSureNumberIsEntered.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this._MakeSureNumberIsEntered.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._MakeSureNumberIsEntered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._MakeSureNumberIsEntered.Location = new System.Drawing.Point(8, 88);
			this._MakeSureNumberIsEntered.Name = "_MakeSureNumberIsEntered";
			this._MakeSureNumberIsEntered.Size = new System.Drawing.Size(88, 16);
			this._MakeSureNumberIsEntered.TabIndex = 120;
			this._MakeSureNumberIsEntered.Text = "Please make sure a number is entered";
			this._MakeSureNumberIsEntered.Visible = false;
			// 
			// form_adjustprocesspressure
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(274, 128);
			this.ControlBox = false;
			this.Controls.Add(this._MakeSureNumberIsEntered);
			this.Controls.Add(this.btnSelectValve);
			this.Controls.Add(this.lblInvisible1);
			this.Controls.Add(this.txtProcessPressure);
			this.Controls.Add(this.lblPressureUnit);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "form_adjustprocesspressure";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Process pressure";
			this.Load += new System.EventHandler(this.form_adjustprocesspressure_Load);
			this.ResumeLayout(false);
		}
		#endregion
		private void txtProcessPressure_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 13 is carriage return; marking it handled keeps the key from reaching the
			// text box.
			if(e.KeyChar == 13)
			{
				e.Handled = true;
				ConfirmProcessPressure();
			}
		}
		private void form_adjustprocesspressure_Load(object sender, System.EventArgs e)
		{
			InitSettings();
		}
		private void InitSettings()
		{
			c_general.SetButtonColors(this);
			c_language.SetLanguageTexts(this.Name, this);
			
			floatProcessPressure = 0;
			txtProcessPressure.Text = strProcessPressure;
			
			lblPressureUnit.Text = "[" + c_registry.unitPressure + "]";
		}
		private void btnSelectValve_Click(object sender, System.EventArgs e)
		{
			ConfirmProcessPressure();
		}
		private void ConfirmProcessPressure()
		{
			txtProcessPressure.Text = txtProcessPressure.Text.Trim();
			// Non-numeric text never reaches Convert.ToSingle, so a bad entry shows a message
			// instead of throwing.
			if(c_general.IsNumberValue(txtProcessPressure.Text))
			{
				floatProcessPressure = c_general.ConvertToBar(c_registry.unitPressure, Convert.ToSingle(txtProcessPressure.Text));
				// Pressures at or above this threshold are accepted without the unit check.
				if(floatProcessPressure < c_test.p_processpressure1)
				{
					if(c_test.CheckUnitNrTestscreen(floatProcessPressure) == true)
					{
						DialogResult = DialogResult.OK;
					}
					else
					{
						form_adjustprocesspressurewarning frmDialog = new form_adjustprocesspressurewarning();
						System.Windows.Forms.DialogResult result = frmDialog.ShowDialog(this);
						// Setting DialogResult on a modal form closes it, so OK in the warning
						// ends this form with Cancel, while Cancel keeps it open with focus back
						// in the box.
						if(result == System.Windows.Forms.DialogResult.OK)
						{
							// A form shown with ShowDialog is not disposed when it closes, so each
							// branch disposes it.
							frmDialog.Dispose();
							DialogResult = DialogResult.Cancel;
						}
						else if(result == System.Windows.Forms.DialogResult.Cancel)
						{
							frmDialog.Dispose();
							txtProcessPressure.Focus();
						}
					}
				}
				else
				{
					DialogResult = DialogResult.OK;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(_MakeSureNumberIsEntered.Text);
				// Selecting the text lets the next keystroke replace the rejected entry.
				txtProcessPressure.SelectAll();
			}
		}
		private void btn_Enter2(object sender, System.EventArgs e)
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
	}
}
