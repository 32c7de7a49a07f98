using System;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Valves (t_valve) of the chosen customer and plant: a new, a copied or a chosen valve opens
	/// the valve editor under the name given here.
	/// </summary>
	public class form_valves : BaseForm
	{
		/// <summary>The customer, plant and valve chosen last; the valve editor works on them.</summary>
		public static string strClientId = "", strLocationId = "", strValveId = "", strValveName = "";

		private Label lblTitle;
		private Label lblClient;
		private Label lblLocation;
		private Label lblName;
		private ComboBox cbClient;
		private ComboBox cbLocation;
		private ListBox listValves;
		private TextBox txtName;
		private Button btnNew;
		private Button btnCopy;
		private Button btnModify;
		private Button btnBack;

		public form_valves()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			form_clients.Fill(cbClient, strClientId, "select id, name from t_client order by name");
		}

		private void InitializeComponent()
		{
			string strLocation = strLocationId, strValve = strValveId;
			lblTitle = form_clients.Screen(this, "form_valves", "Valves");
			lblClient = form_clients.Add(this, new Label(), "lblClient", "Customer", 56, 80, 320, 24);
			cbClient = form_clients.Add(this, new ComboBox(), "cbClient", "", 56, 104, 320, 24);
			lblLocation = form_clients.Add(this, new Label(), "lblLocation", "Plant", 400, 80, 320, 24);
			cbLocation = form_clients.Add(this, new ComboBox(), "cbLocation", "", 400, 104, 320, 24);
			cbClient.DropDownStyle = cbLocation.DropDownStyle = ComboBoxStyle.DropDownList;
			listValves = form_clients.Add(this, new ListBox(), "listValves", "", 56, 144, 320, 432);
			lblName = form_clients.Add(this, new Label(), "lblName", "Valve name", 400, 144, 320, 24);
			txtName = form_clients.Add(this, new TextBox(), "txtName", "", 400, 168, 320, 24);
			btnModify = form_clients.Add(this, new Button(), "btnModify", "Modify valve", 400, 208, 112, 48);
			btnCopy = form_clients.Add(this, new Button(), "btnCopy", "Copy valve", 528, 208, 112, 48);
			btnNew = form_clients.Add(this, new Button(), "btnNew", "New valve", 656, 208, 112, 48);
			btnBack = form_clients.Add(this, new Button(), "btnBack", "Back [Esc]", 56, 640, 112, 48);
			// Mono raises no SelectedIndexChanged when a list is emptied: the valves and ids follow each filled plant list.
			EventHandler fillValves = (s, e) =>
			{
				form_clients.Fill(listValves, strValve, "select id, name from t_valve where t_location_id = ? order by name", strLocationId = Id(cbLocation));
				strValveId = form_clients.Select(listValves, txtName);
			};
			cbClient.SelectedIndexChanged += (s, e) =>
			{
				form_clients.Fill(cbLocation, strLocation, "select id, name from t_location where t_client_id = ? order by name", strClientId = Id(cbClient));
				fillValves(s, e);
			};
			cbLocation.SelectedIndexChanged += fillValves;
			listValves.SelectedIndexChanged += (s, e) => strValveId = form_clients.Select(listValves, txtName);
			btnModify.Click += (s, e) => OpenValve(strValveId != "", strValveId, false);
			btnCopy.Click += (s, e) => OpenValve(strValveId != "", strValveId, true);
			btnNew.Click += (s, e) => OpenValve(strLocationId != "", "", false);
			btnBack.Click += (s, e) => Back();
			KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Back(); };
		}

		/// <summary>The id of the list's selected row; "" when none is selected.</summary>
		internal static string Id(ListControl list)
		{
			return list.SelectedIndex < 0 ? "" : list.SelectedValue.ToString();
		}

		/// <summary>Opens the valve editor when a valve (or for a new one a plant) and a name are given.</summary>
		private void OpenValve(bool blnChosen, string strId, bool copyExistingValve)
		{
			if (!blnChosen || !form_clients.NameGiven(txtName))
				return;
			strValveId = strId;
			strValveName = txtName.Text.Trim();
			new form_valvemanagement(copyExistingValve) { MdiParent = MdiParent }.Show();
			Close();
		}

		private void Back()
		{
			new form_mainmenu(true) { MdiParent = MdiParent }.Show();
			Close();
		}
	}
}
