/*
 * Shows a notice at start-up and then hands over to the main menu. Continue, Esc and Do not ask
 * again all end in OpenMainMenu, and the last one first clears the static
 * c_general.askForAtexConnection. Shared look and language texts are applied in InitSettings,
 * after the designer layout has made the controls they act on.
 */
using System;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Shown at start-up when there is no internet connection: the notice for use in a hazardous
	/// (ATEX) area. "Do not ask again" keeps it away for the rest of the session.
	/// </summary>
	public class form_hazardarea : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblNotification;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnDoNotAskAgain;
		private System.Windows.Forms.Label lblBalk1;
		private System.Windows.Forms.Label lblBalk2;

		public form_hazardarea()
		{
			InitializeComponent();
			InitSettings();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblNotification = new System.Windows.Forms.Label();
			this.btnContinue = new System.Windows.Forms.Button();
			this.btnDoNotAskAgain = new System.Windows.Forms.Button();
			this.lblBalk1 = new System.Windows.Forms.Label();
			this.lblBalk2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Hazardous area";
			// 
			// lblNotification
			// 
			this.lblNotification.Location = new System.Drawing.Point(56, 96);
			this.lblNotification.Name = "lblNotification";
			this.lblNotification.Size = new System.Drawing.Size(680, 120);
			this.lblNotification.Text = "There is no internet connection. Load cell calibration data cannot be updated.\n\n" +
				"When the system is used in a hazardous (ATEX) area, check that all connected equipment is approved for that area before a test is started.";
			// 
			// btnContinue
			// 
			this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnContinue.Location = new System.Drawing.Point(240, 240);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(136, 48);
			this.btnContinue.TabIndex = 0;
			this.btnContinue.Text = "Continue [Esc]";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			this.btnContinue.Enter += new System.EventHandler(this.btn_Enter);
			this.btnContinue.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnContinue.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// btnDoNotAskAgain
			// 
			this.btnDoNotAskAgain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDoNotAskAgain.Location = new System.Drawing.Point(416, 240);
			this.btnDoNotAskAgain.Name = "btnDoNotAskAgain";
			this.btnDoNotAskAgain.Size = new System.Drawing.Size(136, 48);
			this.btnDoNotAskAgain.TabIndex = 1;
			this.btnDoNotAskAgain.Text = "Do not ask again";
			this.btnDoNotAskAgain.Click += new System.EventHandler(this.btnDoNotAskAgain_Click);
			this.btnDoNotAskAgain.Enter += new System.EventHandler(this.btn_Enter);
			this.btnDoNotAskAgain.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
			this.btnDoNotAskAgain.Leave += new System.EventHandler(this.btn_Leave);
			// 
			// lblBalk1
			// 
			this.lblBalk1.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk1.Location = new System.Drawing.Point(0, 0);
			this.lblBalk1.Name = "lblBalk1";
			this.lblBalk1.Size = new System.Drawing.Size(40, 700);
			// 
			// lblBalk2
			// 
			this.lblBalk2.BackColor = System.Drawing.Color.MidnightBlue;
			this.lblBalk2.Location = new System.Drawing.Point(756, 0);
			this.lblBalk2.Name = "lblBalk2";
			this.lblBalk2.Size = new System.Drawing.Size(40, 700);
			// 
			// form_hazardarea
			// 
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(796, 700);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblNotification);
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.btnDoNotAskAgain);
			this.Controls.Add(this.lblBalk1);
			this.Controls.Add(this.lblBalk2);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_hazardarea";
			this.Text = "form_hazardarea";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_hazardarea_KeyDown);
			this.ResumeLayout(false);
		}
		#endregion

		private void InitSettings()
		{
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
		}

		private void form_hazardarea_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				OpenMainMenu();
		}

		private void btnContinue_Click(object sender, EventArgs e)
		{
			OpenMainMenu();
		}

		private void btnDoNotAskAgain_Click(object sender, EventArgs e)
		{
			// The intro's offline path then goes straight to the main menu for the rest of the session.
			c_general.askForAtexConnection = false;
			OpenMainMenu();
		}

		private void OpenMainMenu()
		{
			// The menu takes this form's MdiParent before Show, so it opens inside the same parent
			// window, and this form closes only after that.
			form_mainmenu FrmMm = new form_mainmenu();
			FrmMm.MdiParent = this.MdiParent;
			FrmMm.Show();
			this.Close();
		}

		private void btn_MouseEnter(object sender, EventArgs e)
		{
			c_general.btnMouseEnter(sender);
		}

		private void btn_Enter(object sender, EventArgs e)
		{
			c_general.btnEnter(sender, 2);
		}

		private void btn_Leave(object sender, EventArgs e)
		{
			c_general.btnLeave(sender);
		}
	}
}
