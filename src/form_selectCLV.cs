/*
 * Picks a customer, plant and valve from three linked lists and opens the test screen for the
 * valve. Picking a customer refills the plants and then the valves, and picking a plant refills
 * the valves. Start, Enter and a double-click on a valve all go through StartTest. Subclasses set
 * intSection, lblTitle and Name after this constructor has run.
 */
using System;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Select customer, plant and valve
	/// </summary>
	public class form_selectCLV : BaseForm
	{
		protected System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnStartTest;
		private System.Windows.Forms.ListBox lbClients;
		private System.Windows.Forms.ListBox lbLocations;
		private System.Windows.Forms.ListBox lbValves;
		/// <summary>Handed on to the test screen.</summary>
		protected int intSection;

		public form_selectCLV()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			form_clients.Fill(lbClients, null, "select id, name from t_client order by name");
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(56, 40);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(680, 32);
			this.lblTitle.Text = "Select customer, plant and valve";
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(56, 640);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(112, 48);
			this.btnBack.Text = "Back [Esc]";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnStartTest = new System.Windows.Forms.Button();
			this.btnStartTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStartTest.Location = new System.Drawing.Point(680, 640);
			this.btnStartTest.Name = "btnStartTest";
			this.btnStartTest.Size = new System.Drawing.Size(136, 48);
			this.btnStartTest.Text = "Start test [Enter]";
			this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
			this.lbClients = new System.Windows.Forms.ListBox() { Name = "lbClients", Location = new System.Drawing.Point(56, 96), Size = new System.Drawing.Size(240, 520) };
			this.lbLocations = new System.Windows.Forms.ListBox() { Name = "lbLocations", Location = new System.Drawing.Point(316, 96), Size = new System.Drawing.Size(240, 520) };
			this.lbValves = new System.Windows.Forms.ListBox() { Name = "lbValves", Location = new System.Drawing.Point(576, 96), Size = new System.Drawing.Size(240, 520) };
			// Mono raises no SelectedIndexChanged when a list is emptied: the valves follow each filled plant list.
			System.EventHandler fillValves = (s, e) => form_clients.Fill(lbValves, null, "select id, name from t_valve where t_location_id = ? order by name", form_valves.Id(lbLocations));
			this.lbClients.SelectedIndexChanged += (s, e) =>
			{
				form_clients.Fill(lbLocations, null, "select id, name from t_location where t_client_id = ? order by name", form_valves.Id(lbClients));
				fillValves(s, e);
			};
			this.lbLocations.SelectedIndexChanged += fillValves;
			this.lbValves.DoubleClick += new System.EventHandler(this.btnStartTest_Click);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(1020, 764);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnBack);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnStartTest, this.lbClients, this.lbLocations, this.lbValves });
			this.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.Name = "form_selectCLV";
			this.Text = "form_selectCLV";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_selectCLV_KeyDown);
		}

		private void form_selectCLV_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Back();
			if (e.KeyCode == Keys.Enter)
				StartTest();
		}

		private void btnStartTest_Click(object sender, EventArgs e)
		{
			StartTest();
		}

		private void StartTest()
		{
			// Without a selected valve nothing happens, and the form stays open.
			if (form_valves.Id(lbValves) == "")
				return;
			new form_testscreen
			{
				MdiParent = MdiParent,
				strValve = form_valves.Id(lbValves),
				strLocation = lbLocations.Text,
				strClient = lbClients.Text,
				strClId = form_valves.Id(lbClients),
				intSection = intSection
			}.Show();
			// The test screen has by now received the valve and customer ids and the customer and
			// plant display names, read from the lists while they still exist.
			Close();
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			Back();
		}

		private void Back()
		{
			new form_mainmenu() { MdiParent = MdiParent }.Show();
			Close();
		}
	}
}
