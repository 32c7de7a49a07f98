using System;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Contact information
	/// </summary>
	public class form_contactinformation : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnBack;

		public form_contactinformation()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Contact information";
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(56, 640);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnBack);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_contactinformation";
			this.Text = "form_contactinformation";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_contactinformation_KeyDown);
		}

		private void form_contactinformation_KeyDown(object sender, KeyEventArgs e)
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
			
			Close();
		}
	}
}
