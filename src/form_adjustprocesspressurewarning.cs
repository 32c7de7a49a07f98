/*
 * Modal OK/Cancel warning shown when an entered process pressure fails the unit check; it reports
 * only which button was pressed, through DialogResult. On load it styles its buttons, applies
 * language texts, focuses OK and takes its title from a hidden label.
 */
namespace AlvaTor
{
	using System;
	using System.Drawing;
	using System.Diagnostics;
	using System.Windows.Forms;
	public class form_adjustprocesspressurewarning : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblInvisible1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public form_adjustprocesspressurewarning()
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
			this.label1 = new System.Windows.Forms.Label();
			this.lblInvisible1 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(432, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "The entered process pressure requires another unit.";
			// 
			// lblInvisible1
			// 
			this.lblInvisible1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblInvisible1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInvisible1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInvisible1.Location = new System.Drawing.Point(0, 112);
			this.lblInvisible1.Name = "lblInvisible1";
			this.lblInvisible1.Size = new System.Drawing.Size(144, 16);
			this.lblInvisible1.TabIndex = 119;
			this.lblInvisible1.Text = "Process pressure warning";
			this.lblInvisible1.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnOK.Location = new System.Drawing.Point(96, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(112, 48);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnOK.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnOK.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnOK.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCancel.Location = new System.Drawing.Point(224, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(112, 48);
			this.btnCancel.TabIndex = 120;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnCancel.Enter += new System.EventHandler(this.btn_Enter2);
			this.btnCancel.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnCancel.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(432, 16);
			this.label2.TabIndex = 121;
			this.label2.Text = "Please modify the process pressure setting in the Valve management.";
			// 
			// form_adjustprocesspressurewarning
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(442, 136);
			this.ControlBox = false;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblInvisible1);
			this.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "form_adjustprocesspressurewarning";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Process pressure warning";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_adjustprocesspressurewarning_KeyDown);
			this.Load += new System.EventHandler(this.form_adjustprocesspressurewarning_Load);
			this.ResumeLayout(false);
		}
		#endregion
		private void form_adjustprocesspressurewarning_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
		private void form_adjustprocesspressurewarning_Load(object sender, System.EventArgs e)
		{
			InitSettings();
		}
		private void InitSettings()
		{
			c_general.SetButtonColors(this);
			c_language.SetLanguageTexts(this.Name, this);
			// With OK focused on load, pressing Enter chooses OK.
			btnOK.Focus();
			// Runs after SetLanguageTexts, so the title follows whatever text the language step
			// gave the hidden label.
			this.Text = this.lblInvisible1.Text;
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The process pressure form treats OK here as the signal to close itself with Cancel.
			DialogResult = DialogResult.OK;
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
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
	}
}
