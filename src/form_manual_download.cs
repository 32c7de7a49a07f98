/*
 * Downloads the manual from the update host into the current working directory. On success
 * DialogResult becomes OK, which also closes a form shown with ShowDialog. On failure the partial
 * file is deleted and the exception message replaces the prompt, so the user can retry or go back.
 * Back and Esc close the form without setting DialogResult.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Download the manual
	/// </summary>
	public class form_manual_download : BaseForm
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Label lblMessage;

		public form_manual_download()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
		}

		/// <summary>
		/// Fetches the manual from the vendor's site into the current folder, where the main menu opens it.
		/// </summary>
		private void Download()
		{
			string strFile = Path.Combine(Directory.GetCurrentDirectory(), "evtpro_manual_rev1.pdf");
			try
			{
				new WebClient().DownloadFile("http://" + c_registry.updateHost + "/evtpro_manual_rev1.pdf", strFile);
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				File.Delete(strFile);
				lblMessage.Text = ex.Message;
			}
		}

		private void btnDownload_Click(object sender, EventArgs e)
		{
			// The wait cursor covers the synchronous download, which blocks the UI thread until it
			// ends.
			Cursor = Cursors.WaitCursor;
			Download();
			Cursor = Cursors.Default;
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Download the manual";
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(56, 640);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnDownload = new System.Windows.Forms.Button();
			this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDownload.Location = new System.Drawing.Point(56, 160);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(112, 48);
			this.btnDownload.Text = "Download";
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblMessage.Location = new System.Drawing.Point(56, 96);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(680, 48);
			this.lblMessage.Text = "The manual is not on this computer. Download it from the internet?";
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.lblMessage);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_manual_download";
			this.Text = "form_manual_download";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_manual_download_KeyDown);
		}

		private void form_manual_download_KeyDown(object sender, KeyEventArgs e)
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
