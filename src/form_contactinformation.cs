/*
 * Gathers the details a service request needs and shows them read-only. The constructor lays out
 * the controls, applies the shared look and language texts, and then fills the box from registry
 * values. Esc and Back both only close the form.
 */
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
		private System.Windows.Forms.Label lblRequest;
		private System.Windows.Forms.TextBox txtDetails;

		public form_contactinformation()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			txtDetails.Text = ServiceDetails();
		}

		/// <summary>
		/// What a service request names: the site, the licence, the program and the load cells in use.
		/// </summary>
		private string ServiceDetails()
		{
			string s = "http://" + c_registry.updateHost + "\r\n\r\nLicensed to: " + c_registry.licencedTo + "\r\nOrder number: " + c_registry.orderNo
				+ "\r\nVersion: " + c_registry.versionNoDisplay + "\r\n";
			// Index i pairs each serial with its calibration date and with row i of arraySensors,
			// which gives its label, so the three must keep one order.
			string[] serials = { c_registry.lc1kn_serial, c_registry.lc10kn_serial, c_registry.lc20kn_serial, c_registry.lc50kn_serial };
			DateTime[] dates = { c_registry.lc1kn_calibrationdate, c_registry.lc10kn_calibrationdate, c_registry.lc20kn_calibrationdate, c_registry.lc50kn_calibrationdate };
			// Only cells whose serial is not "-" get a line, so the four cells give at most four
			// lines.
			for (int i = 0; i < 4; i++)
				if (serials[i] != "-")
					s += "\r\n" + c_registry.arraySensors.GetValue(i, 0) + "  " + serials[i] + "  " + dates[i].ToString(c_registry.shortDateString);
			return s;
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Service request";
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(56, 640);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.lblRequest = new System.Windows.Forms.Label();
			this.lblRequest.Location = new System.Drawing.Point(56, 96);
			this.lblRequest.Name = "lblRequest";
			this.lblRequest.Size = new System.Drawing.Size(680, 40);
			this.lblRequest.Text = "For a service request, contact your supplier and give the details below.";
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.txtDetails.Location = new System.Drawing.Point(56, 144);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.Size = new System.Drawing.Size(680, 240);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.lblRequest);
			this.Controls.Add(this.txtDetails);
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
