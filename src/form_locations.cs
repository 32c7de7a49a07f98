/*
 * Keeps the plants of one customer. The combo lists customers, the list shows that customer's
 * plants, and the name box adds or renames one. The chosen customer and plant are kept in the
 * statics form_valves.strClientId and strLocationId, which preselect the same rows when the screen
 * is opened again.
 */
using System;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Plants (t_location) of the chosen customer: pick one to rename it, or New to add one.
	/// </summary>
	public class form_locations : BaseForm
	{
		private Label lblTitle;
		private Label lblClient;
		private Label lblName;
		private ComboBox cbClient;
		private ListBox listLocations;
		private TextBox txtName;
		private Button btnNew;
		private Button btnSave;
		private Button btnBack;
		private string strId = "";

		public form_locations()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			form_clients.Fill(cbClient, form_valves.strClientId, "select id, name from t_client order by name");
		}

		private void InitializeComponent()
		{
			lblTitle = form_clients.Screen(this, "form_locations", "Plants");
			lblClient = form_clients.Add(this, new Label(), "lblClient", "Customer", 56, 80, 320, 24);
			cbClient = form_clients.Add(this, new ComboBox(), "cbClient", "", 56, 104, 320, 24);
			cbClient.DropDownStyle = ComboBoxStyle.DropDownList;
			listLocations = form_clients.Add(this, new ListBox(), "listLocations", "", 56, 144, 320, 432);
			lblName = form_clients.Add(this, new Label(), "lblName", "Plant name", 400, 144, 320, 24);
			txtName = form_clients.Add(this, new TextBox(), "txtName", "", 400, 168, 320, 24);
			btnSave = form_clients.Add(this, new Button(), "btnSave", "Save", 400, 208, 112, 48);
			btnNew = form_clients.Add(this, new Button(), "btnNew", "New plant", 528, 208, 112, 48);
			btnBack = form_clients.Add(this, new Button(), "btnBack", "Back [Esc]", 56, 640, 112, 48);
			cbClient.SelectedIndexChanged += (s, e) => FillLocations();
			listLocations.SelectedIndexChanged += (s, e) => strId = form_clients.Select(listLocations, txtName);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnNew.Click += (s, e) => strId = form_clients.New(listLocations, txtName);
			btnBack.Click += (s, e) => Back();
			KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Back(); };
		}

		private void FillLocations()
		{
			// Stores the customer before the query, which takes it as its parameter; with nothing
			// selected it becomes "".
			form_valves.strClientId = cbClient.SelectedIndex < 0 ? "" : cbClient.SelectedValue.ToString();
			form_clients.Fill(listLocations, form_valves.strLocationId, "select id, name from t_location where t_client_id = ? order by name", form_valves.strClientId);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// A plant is saved only under a selected customer. The new or renamed plant's id then
			// becomes strLocationId, so the refill below selects it.
			if (cbClient.SelectedIndex >= 0 && form_clients.NameGiven(txtName))
			{
				form_valves.strLocationId = form_clients.SaveName("t_location", strId, txtName.Text, "t_client_id", form_valves.strClientId);
				FillLocations();
			}
		}

		private void Back()
		{
			new form_mainmenu(true) { MdiParent = MdiParent }.Show();
			Close();
		}
	}
}
