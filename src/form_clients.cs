using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTor
{
	/// <summary>
	/// Customers (t_client): pick one to rename it, or New to add one. Its static helpers serve the
	/// plant and valve screens too.
	/// </summary>
	public class form_clients : BaseForm
	{
		private Label lblTitle;
		private Label lblName;
		private ListBox listClients;
		private TextBox txtName;
		private Button btnNew;
		private Button btnSave;
		private Button btnBack;
		private string strId = "";

		public form_clients()
		{
			InitializeComponent();
			c_general.AdjustStandardGUI(this);
			c_language.SetLanguageTexts(this.Name, this);
			Fill(listClients, form_valves.strClientId, "select id, name from t_client order by name");
		}

		private void InitializeComponent()
		{
			lblTitle = Screen(this, "form_clients", "Customers");
			listClients = Add(this, new ListBox(), "listClients", "", 56, 96, 320, 480);
			lblName = Add(this, new Label(), "lblName", "Customer name", 400, 96, 320, 24);
			txtName = Add(this, new TextBox(), "txtName", "", 400, 120, 320, 24);
			btnSave = Add(this, new Button(), "btnSave", "Save", 400, 160, 112, 48);
			btnNew = Add(this, new Button(), "btnNew", "New customer", 528, 160, 112, 48);
			btnBack = Add(this, new Button(), "btnBack", "Back [Esc]", 56, 640, 112, 48);
			listClients.SelectedIndexChanged += (s, e) => strId = Select(listClients, txtName);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnNew.Click += (s, e) => strId = New(listClients, txtName);
			btnBack.Click += (s, e) => Back();
			KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Back(); };
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (NameGiven(txtName))
				Fill(listClients, form_valves.strClientId = SaveName("t_client", strId, txtName.Text, null, null), "select id, name from t_client order by name");
		}

		private void Back()
		{
			new form_mainmenu(true) { MdiParent = MdiParent }.Show();
			Close();
		}

		/// <summary>Lays out a full screen of this kind and gives its title.</summary>
		internal static Label Screen(Form form, string strName, string strTitle)
		{
			form.Name = form.Text = strName;
			form.BackColor = Color.WhiteSmoke;
			form.ClientSize = new Size(1020, 764);
			form.Font = new Font("Tahoma", 9.75F);
			Label title = Add(form, new Label(), "lblTitle", strTitle, 56, 40, 680, 32);
			title.Font = new Font("Tahoma", 15.75F, FontStyle.Bold);
			return title;
		}

		/// <summary>Places a control, with the look of the screens' buttons and text boxes.</summary>
		internal static T Add<T>(Control parent, T control, string strName, string strText, int x, int y, int w, int h) where T : Control
		{
			control.Name = strName;
			control.Text = strText;
			control.Bounds = new Rectangle(x, y, w, h);
			control.TabIndex = parent.Controls.Count;
			if (control is Button)
			{
				(control as Button).FlatStyle = FlatStyle.Popup;
				control.Enter += (s, e) => c_general.btnEnter(s, 2);
				control.Leave += (s, e) => c_general.btnLeave(s);
				control.MouseEnter += (s, e) => c_general.btnMouseEnter(s);
			}
			else if (control is TextBox)
			{
				control.Enter += (s, e) => control.BackColor = Color.PaleTurquoise;
				control.Leave += (s, e) => control.BackColor = Color.White;
			}
			parent.Controls.Add(control);
			return control;
		}

		/// <summary>Lists the rows (id, name) of a query and selects the one with the given id.</summary>
		internal static void Fill(ListControl list, string strSelectedId, string strSQL, params object[] values)
		{
			DataTable table = new DataTable();
			table.Columns.Add("id");
			table.Columns.Add("name");
			OleDbDataReader rdr = c_helpers.RetrieveDataReader(strSQL, values);
			while (rdr.Read())
				table.Rows.Add(rdr["id"].ToString(), rdr["name"].ToString());
			rdr.Close();
			list.DataSource = null;
			list.DisplayMember = "name";
			list.ValueMember = "id";
			list.DataSource = table;
			DataRow[] rows = table.Select("id = '" + strSelectedId + "'");
			list.SelectedIndex = rows.Length > 0 ? table.Rows.IndexOf(rows[0]) : list is ComboBox ? Math.Min(0, table.Rows.Count - 1) : -1;
		}

		/// <summary>The id of the selected row ("" when none); its name goes to txtName.</summary>
		internal static string Select(ListControl list, TextBox txtName)
		{
			txtName.Text = list.SelectedIndex < 0 ? "" : list.Text;
			return list.SelectedIndex < 0 ? "" : list.SelectedValue.ToString();
		}

		internal static string New(ListBox list, TextBox txtName)
		{
			list.SelectedIndex = -1;
			txtName.Text = "";
			txtName.Focus();
			return "";
		}

		/// <summary>A name must be given: without one the box gets the focus and nothing is saved.</summary>
		internal static bool NameGiven(TextBox txtName)
		{
			if (txtName.Text.Trim() != "")
				return true;
			txtName.Focus();
			return false;
		}

		/// <summary>Adds a row (id "") or renames one; gives its id.</summary>
		internal static string SaveName(string strTable, string strId, string strName, string strParentColumn, string strParentId)
		{
			if (strId != "")
			{
				c_helpers.RetrieveDataReader("update " + strTable + " set name = ? where id = ?", strName.Trim(), strId).Close();
				return strId;
			}
			if (strParentColumn == null)
				c_helpers.RetrieveDataReader("insert into " + strTable + " (name) values (?)", strName.Trim()).Close();
			else
				c_helpers.RetrieveDataReader("insert into " + strTable + " (" + strParentColumn + ", name) values (?, ?)", strParentId, strName.Trim()).Close();
			OleDbDataReader rdr = c_helpers.RetrieveDataReader("select max(id) from " + strTable);
			rdr.Read();
			strId = rdr[0].ToString();
			rdr.Close();
			return strId;
		}
	}
}
